/*
 * Wraps a native choice item made of a name, a unique name and a chosen flag. It is the item type
 * taken by the choose-object find method. Five public constructors create a native item from
 * different subsets of those values, and each one owns the item it makes. The IntPtr constructor
 * wraps an existing item, with ownership set by its flag. The three properties read and write the
 * native fields on every access, and each native call is followed by a check that rethrows any
 * pending native exception.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;


public class OdTvFilerFeedbackItemForChoose : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFilerFeedbackItemForChoose(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvFilerFeedbackItemForChoose obj) {
    // Null gives a zero pointer, so IsEqual and the choose-object find pass a null native argument
    // rather than throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvFilerFeedbackItemForChoose() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so calling
          // Dispose twice, or disposing before the finalizer runs, deletes the native item only
          // once.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvFilerFeedbackItemForChoose(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor passes true for ownership, so the native item it creates is deleted
  /// when this wrapper is disposed or finalized.
  /// </summary>
  public OdTvFilerFeedbackItemForChoose() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackItemForChoose__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerFeedbackItemForChoose(string strContents, bool bChosen) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackItemForChoose__SWIG_1(strContents, bChosen), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerFeedbackItemForChoose(string strContents) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackItemForChoose__SWIG_2(strContents), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads that omit bChosen or strUniqueContents leave those fields to whatever the native
  /// constructor sets. The properties can read them back.
  /// </summary>
  public OdTvFilerFeedbackItemForChoose(string strContents, string strUniqueContents, bool bChosen) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackItemForChoose__SWIG_3(strContents, strUniqueContents, bChosen), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerFeedbackItemForChoose(string strContents, string strUniqueContents) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackItemForChoose__SWIG_4(strContents, strUniqueContents), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side compares the two items. A null argument is sent as a zero pointer.
  /// </summary>
  public bool IsEqual(OdTvFilerFeedbackItemForChoose object_) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_IsEqual(swigCPtr, OdTvFilerFeedbackItemForChoose.getCPtr(object_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set goes to the native object, so a read shows changes made through any other
  /// wrapper of the same native item.
  /// </summary>
  public string m_strName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_strName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_strName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_strUniqueName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_strUniqueName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_strUniqueName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bChosen {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_bChosen_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackItemForChoose_m_bChosen_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
