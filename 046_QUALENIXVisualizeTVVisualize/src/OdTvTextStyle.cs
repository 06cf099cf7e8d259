/*
 * Wraps a native text style object so managed code can read and change its font, file names, text
 * flags, angles, size, alignment and name. Each public method forwards to one native entry point
 * in TV_Visualize_GlobalsPINVOKE with swigCPtr as the target. It then checks the pending-exception
 * slot and rethrows anything recorded there before returning the value. Most getters come in
 * pairs: one takes a ref OdTvResult that the native call fills with a status, and one returns only
 * the value. The lifetime rests on swigCPtr: the constructor stores it, getCPtr hands it out, and
 * Dispose releases the native object once when owned and then clears the handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvTextStyle : OdTvHandledIObject {
  /// <summary>
  /// Holds the pointer given to the constructor, kept apart from the upcast pointer passed to the
  /// base class. A HandleRef keeps this wrapper reachable for the length of each native call.
  /// Dispose replaces it with a zero handle, and later calls forward that zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns the status directly. The font data comes back through the out parameters, and possibly
  /// a new typeface through the ref string.
  /// </summary>
  public virtual OdTvResult getFont(ref string typeface, out bool bold, out bool italic, out int charset, out int pitchAndFamily) {
    // The typeface goes in as an unmanaged UTF-16 copy, so the native call can read it and hand
    // back a different buffer through the same ref pointer. A null typeface gives IntPtr.Zero
    // here.
    IntPtr typefacePtr = Marshal.StringToCoTaskMemUni(typeface);
    // Kept to tell, after the call, whether the native side replaced the buffer.
    IntPtr typefacePtrOrig = typefacePtr;
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getFont(swigCPtr, ref typefacePtr, out bold, out italic, out charset, out pitchAndFamily);
      // Checked before ret is returned, so an error recorded natively surfaces as a managed
      // exception rather than a status. The finally block still runs and frees the buffer.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

      return ret;
    }
    finally {
      // Only a changed pointer counts as a returned string. If the pointer is unchanged, typeface
      // keeps the caller's value and is not read back.
      if (typefacePtr != typefacePtrOrig) {
        typeface = Marshal.PtrToStringUni(typefacePtr);
      }
      // Runs on success and on throw alike. It frees whichever buffer typefacePtr holds at this
      // point, which is the returned one when the pointer changed.
      Marshal.FreeCoTaskMem(typefacePtr);
    }
  }

  /// <summary>
  /// Passes the typeface as a managed string and leaves the conversion to the marshaller, so unlike
  /// getFont there is no buffer to manage here.
  /// </summary>
  public virtual OdTvResult setFont(string typeface, bool bold, bool italic, int charset, int pitchAndFamily) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setFont(swigCPtr, typeface, bold, italic, charset, pitchAndFamily);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The status comes back through rc while the file name is the return value. The parameterless
  /// overload below calls a separate native entry point and reports no status.
  /// </summary>
  public virtual string getFileName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getFileName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// For callers that need only the value. Failures show up only when the native side records a
  /// pending exception.
  /// </summary>
  public virtual string getFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getFileName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The result is the native status cast to OdTvResult. A pending native exception takes priority
  /// over it.
  /// </summary>
  public virtual OdTvResult setFileName(string sUniFont) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setFileName(swigCPtr, sUniFont);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Same pattern as getFileName: the status goes into rc and the big font file name is returned.
  /// </summary>
  public virtual string getBigFontFileName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getBigFontFileName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual string getBigFontFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getBigFontFileName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Sends sBigFont to the native object and returns the native status. The value can be read back
  /// through either getBigFontFileName overload.
  /// </summary>
  public virtual OdTvResult setBigFontFileName(string sBigFont) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setBigFontFileName(swigCPtr, sBigFont);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Each bool getter in this class, from here through getStriked, follows the same shape: the
  /// native result is returned as is, and the status goes into rc.
  /// </summary>
  public virtual bool getShapeStatus(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getShapeStatus__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getShapeStatus() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getShapeStatus__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Like the other flag setters below, it hands the bool to the native object and returns only the
  /// status code.
  /// </summary>
  public virtual OdTvResult setShapeStatus(bool bShapeFile) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setShapeStatus(swigCPtr, bShapeFile);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getBackwards(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getBackwards__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getBackwards() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getBackwards__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvResult setBackwards(bool bBackwards) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setBackwards(swigCPtr, bBackwards);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getUpsideDown(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getUpsideDown__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getUpsideDown() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getUpsideDown__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvResult setUpsideDown(bool bUpsideDown) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setUpsideDown(swigCPtr, bUpsideDown);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getVertical(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getVertical__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getVertical() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getVertical__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvResult setVertical(bool bVertical) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setVertical(swigCPtr, bVertical);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The angle is returned exactly as the native object stores it. No unit conversion takes place
  /// on this side.
  /// </summary>
  public virtual double getObliquingAngle(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getObliquingAngle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual double getObliquingAngle() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getObliquingAngle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// dAngle is forwarded unchanged. Any range check happens natively and shows up in the returned
  /// status or a pending exception.
  /// </summary>
  public virtual OdTvResult setObliquingAngle(double dAngle) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setObliquingAngle(swigCPtr, dAngle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual double widthFactor(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_widthFactor__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual double widthFactor() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_widthFactor__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// widthFactor is forwarded unchanged. The new value can be read back with either widthFactor
  /// overload.
  /// </summary>
  public virtual OdTvResult setWidthFactor(double widthFactor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setWidthFactor(swigCPtr, widthFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual double textSize(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_textSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual double textSize() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_textSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// dSize is forwarded unchanged, and the native status is returned.
  /// </summary>
  public virtual OdTvResult setTextSize(double dSize) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setTextSize(swigCPtr, dSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The native call returns an integer that is cast to OdTvTextStyle_AlignmentType without a range
  /// check. An integer with no named member therefore passes through as is.
  /// </summary>
  public virtual OdTvTextStyle_AlignmentType getAlignmentMode(ref OdTvResult rc) {
    OdTvTextStyle_AlignmentType ret = (OdTvTextStyle_AlignmentType)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getAlignmentMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvTextStyle_AlignmentType getAlignmentMode() {
    OdTvTextStyle_AlignmentType ret = (OdTvTextStyle_AlignmentType)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getAlignmentMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The enum crosses as its underlying int, the reverse of the cast in getAlignmentMode.
  /// </summary>
  public virtual OdTvResult setAlignmentMode(OdTvTextStyle_AlignmentType alignMode) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setAlignmentMode(swigCPtr, (int)alignMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Underline, overline and strike each have a setter and two getters of the same form as the
  /// flags above.
  /// </summary>
  public virtual OdTvResult setUnderlined(bool bUnderlined) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setUnderlined(swigCPtr, bUnderlined);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getUnderlined(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getUnderlined__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getUnderlined() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getUnderlined__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvResult setOverlined(bool bOverlined) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setOverlined(swigCPtr, bOverlined);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getOverlined(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getOverlined__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getOverlined() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getOverlined__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual OdTvResult setStriked(bool bStriked) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setStriked(swigCPtr, bStriked);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getStriked(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getStriked__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual bool getStriked() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getStriked__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// sName goes to the native object as a managed string. The status is returned, and getName reads
  /// the value back.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The folder path is forwarded as given. Nothing on this side checks that it exists.
  /// </summary>
  public virtual OdTvResult setCustomFontFolder(string strFolderPath) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_setCustomFontFolder(swigCPtr, strFolderPath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual string getCustomFontFolder(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getCustomFontFolder__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  public virtual string getCustomFontFolder() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getCustomFontFolder__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// The target crosses as the handle returned by OdTvTextStyleId.getCPtr. The copy happens
  /// natively and only its status comes back.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvTextStyleId targetTextStyleId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_copyTo(swigCPtr, OdTvTextStyleId.getCPtr(targetTextStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }

  /// <summary>
  /// Hidden from editor completion because callers are expected to get instances from other
  /// wrappers rather than from raw pointers.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvTextStyle(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static and based on a raw pointer, so it needs no wrapper instance. It still rethrows a
  /// pending native exception like the instance methods.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyle_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used when this wrapper has to be passed into another native call.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextStyle obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native code.
    // Otherwise the stored handle is returned, which is itself the zero handle after Dispose.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Deletes the native object at most once. For example, a wrapper built with cMemoryOwn true
  /// deletes it on the first Dispose; a second Dispose finds a zero handle and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock on this makes concurrent Dispose calls run one after another, so only the first
    // sees a non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so the flag no longer reads as owned once deletion has
          // started.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTextStyle(swigCPtr);
        }
        // Cleared whether or not this wrapper owned the memory, so a non-owning wrapper also stops
        // referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every call, still inside the lock, after this class's handle is cleared.
      base.Dispose(disposing);
    }
  }

}

}
