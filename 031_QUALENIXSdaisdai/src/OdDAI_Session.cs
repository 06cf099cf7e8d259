/*
 * Wraps a native session object so managed code can drive it. Most methods pass the stored native
 * pointer to a matching sdai_GlobalsPINVOKE entry point, throw any exception that call left
 * pending, and wrap returned pointers as managed objects. Through these calls the session creates,
 * finds, opens, closes and deletes repositories, keeps an error list and event recording, and
 * creates and deletes non-persistent lists. In the other direction, the public constructor finds
 * by reflection which of 22 virtual methods a subclass overrides and hands native code a delegate
 * for each, so native calls reach those overrides through the SwigDirectorMethod members.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Subclasses may override the virtual methods listed in swigMethodTypes0 to swigMethodTypes21;
/// overrides are only wired to native code when the instance comes from the public parameterless
/// constructor.
/// </summary>
public class OdDAI_Session : OdDAI_SessionInstance {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, while the base class receives the
  /// upcast pointer; Dispose resets it to zero so later calls see an empty handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// later deletes the native object. No callbacks are connected here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Session(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Session_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Session obj) {
    // A null session maps to a zero handle, so static calls such as generateRepositoryUniqueName
    // pass a zero pointer instead of failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two threads from deleting the native object at once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deletion and the handle is zeroed afterwards, so a
        // second Dispose skips both the delete and the handle reset; base.Dispose still runs on
        // every call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Session(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDAI_Session cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts any runtime object to a session through the native cast, then checks for a pending
    // native exception before returning.
    OdDAI_Session ret = Helpers.GetRXObject<OdDAI_Session>(sdai_GlobalsPINVOKE.OdDAI_Session_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Session_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, native code was given a callback for it in SwigDirectorConnect,
    // so this base implementation calls the separate explicit entry point rather than the plain
    // one; a plain OdDAI_Session uses the plain entry point.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Session_isASwigExplicitOdDAI_Session(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Session_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch rule as isA: the explicit queryX entry point is used only when reflection
    // finds queryX declared in a type derived from OdDAI_Session.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Session_queryXSwigExplicitOdDAI_Session(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Session_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr already holds the new native pointer when the
  /// pending-exception check and SwigDirectorConnect run; the new native object is owned by this
  /// wrapper.
  /// </summary>
  public OdDAI_Session() : this(sdai_GlobalsPINVOKE.new_OdDAI_Session(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for methods the runtime type overrides; for a plain OdDAI_Session
    // all 22 delegates stay null.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_Session>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Static, so it takes the session explicitly; a null session is sent as a zero pointer through
  /// getCPtr.
  /// </summary>
  public static string generateRepositoryUniqueName(OdDAI_Session session, string name) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Session_generateRepositoryUniqueName(OdDAI_Session.getCPtr(session), name);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository createRepo(string name) {
    // The new repository is returned wrapped; a pending native error is thrown only after the
    // wrapper is made.
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_createRepo(swigCPtr, name), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This two-argument overload and the one-argument overload below reach distinct native entry
  /// points; the shorter one sends no name at all.
  /// </summary>
  public OdDAI_Repository createRepoFromFile(string fileName, string name) {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_createRepoFromFile__SWIG_0(swigCPtr, fileName, name), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository createRepoFromFile(string fileName) {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_createRepoFromFile__SWIG_1(swigCPtr, fileName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a repository from model text held in the string instead of reading a file; the overload
  /// below omits the name.
  /// </summary>
  public OdDAI_Repository createRepoFromBuffer(string bufferedModel, string name) {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_createRepoFromBuffer__SWIG_0(swigCPtr, bufferedModel, name), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository createRepoFromBuffer(string bufferedModel) {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_createRepoFromBuffer__SWIG_1(swigCPtr, bufferedModel), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an existing repository of this session by name and wraps whatever pointer comes back.
  /// </summary>
  public OdDAI_Repository findRepo(string name) {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Session_findRepo(swigCPtr, name), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The repository travels to native code as a raw pointer by reference, so the native side can
  /// replace it; a null repo is sent as a zero pointer.
  /// </summary>
  public void openRepo(ref OdDAI_Repository repo) {
    global::System.IntPtr swig_ptr_to_repo = (repo != null) ? OdDAI_Repository.getCPtr(repo).Handle : global::System.IntPtr.Zero;
    // The finally block runs even when a pending native exception is thrown, so repo always
    // reflects what native code left: a zero pointer makes it null, a different pointer gets a new
    // wrapper, and an unchanged pointer keeps the caller's object. Example: passing a wrapper for
    // pointer A that native code sets to zero leaves repo null.
    global::System.IntPtr swig_orig_ptr_to_repo = swig_ptr_to_repo; try {
    sdai_GlobalsPINVOKE.OdDAI_Session_openRepo(swigCPtr, ref swig_ptr_to_repo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (swig_ptr_to_repo == global::System.IntPtr.Zero) repo = null; else if (swig_ptr_to_repo != swig_orig_ptr_to_repo) repo = Helpers.GetRXObject<OdDAI_Repository>(swig_ptr_to_repo, true, true);}
  }

  /// <summary>
  /// Uses the same by-reference exchange as openRepo, so the caller's variable may become null or
  /// be replaced after closing.
  /// </summary>
  public void closeRepo(ref OdDAI_Repository repo) {
    global::System.IntPtr swig_ptr_to_repo = (repo != null) ? OdDAI_Repository.getCPtr(repo).Handle : global::System.IntPtr.Zero;
    global::System.IntPtr swig_orig_ptr_to_repo = swig_ptr_to_repo; try {
    sdai_GlobalsPINVOKE.OdDAI_Session_closeRepo(swigCPtr, ref swig_ptr_to_repo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (swig_ptr_to_repo == global::System.IntPtr.Zero) repo = null; else if (swig_ptr_to_repo != swig_orig_ptr_to_repo) repo = Helpers.GetRXObject<OdDAI_Repository>(swig_ptr_to_repo, true, true);}
  }

  /// <summary>
  /// Uses the same by-reference exchange as openRepo; check repo for null afterwards before using
  /// it again.
  /// </summary>
  public void deleteRepoRecord(ref OdDAI_Repository repo) {
    global::System.IntPtr swig_ptr_to_repo = (repo != null) ? OdDAI_Repository.getCPtr(repo).Handle : global::System.IntPtr.Zero;
    global::System.IntPtr swig_orig_ptr_to_repo = swig_ptr_to_repo; try {
    sdai_GlobalsPINVOKE.OdDAI_Session_deleteRepoRecord(swigCPtr, ref swig_ptr_to_repo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (swig_ptr_to_repo == global::System.IntPtr.Zero) repo = null; else if (swig_ptr_to_repo != swig_orig_ptr_to_repo) repo = Helpers.GetRXObject<OdDAI_Repository>(swig_ptr_to_repo, true, true);}
  }

  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent errors() {
    // Wraps the session's native error list directly on each call; the wrapper is built with false
    // as its second argument.
    OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent ret = new OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(sdai_GlobalsPINVOKE.OdDAI_Session_errors(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an error entry made from the calling function's identifier, a numeric code and a
  /// description.
  /// </summary>
  public void recordError(string functionID, uint error, string descpt) {
    sdai_GlobalsPINVOKE.OdDAI_Session_recordError(swigCPtr, functionID, error, descpt);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native recording state that startEventRecording and stopEventRecording switch.
  /// </summary>
  public bool isRecordingOn() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Session_isRecordingOn(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void startEventRecording() {
    sdai_GlobalsPINVOKE.OdDAI_Session_startEventRecording(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stopEventRecording() {
    sdai_GlobalsPINVOKE.OdDAI_Session_stopEventRecording(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the collector as a raw pointer through its getCPtr; the overload below calls a separate
  /// entry point with no collector.
  /// </summary>
  public void resetEventCollector(OdDAI_IEventCollector eventCollector) {
    sdai_GlobalsPINVOKE.OdDAI_Session_resetEventCollector__SWIG_0(swigCPtr, OdDAI_IEventCollector.getCPtr(eventCollector));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetEventCollector() {
    sdai_GlobalsPINVOKE.OdDAI_Session_resetEventCollector__SWIG_1(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_NonPersistentList createNPL() {
    // Unlike getAttr, a zero pointer from native code yields null here instead of a wrapper around
    // zero.
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Session_createNPL(swigCPtr);
    OdDAI_NonPersistentList ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_NonPersistentList(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Intended for lists obtained from createNPL; the list is passed as a raw pointer through its
  /// getCPtr.
  /// </summary>
  public void deleteNPL(OdDAI_NonPersistentList npl) {
    sdai_GlobalsPINVOKE.OdDAI_Session_deleteNPL(swigCPtr, OdDAI_NonPersistentList.getCPtr(npl));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // It always wraps the returned pointer without ownership, even when that pointer is zero.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_Session_getAttrSwigExplicitOdDAI_Session(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Session_getAttr(swigCPtr, attrName));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Session_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a natively created session; this path does not itself call SwigDirectorConnect, so
  /// subclass overrides are not connected by it.
  /// </summary>
  public static OdDAI_Session createObject() {
    OdDAI_Session ret = Helpers.GetRXObject<OdDAI_Session>(sdai_GlobalsPINVOKE.OdDAI_Session_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures in slot order 0 to 21; managed objects cross as IntPtr, drawableType's
  /// result crosses as int, and the slot number matches the swigDelegate field and swigMethodTypes
  /// array of the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Session_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Session_1();
  public delegate void SwigDelegateOdDAI_Session_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Session_3();
  public delegate bool SwigDelegateOdDAI_Session_4();
  public delegate IntPtr SwigDelegateOdDAI_Session_5();
  public delegate void SwigDelegateOdDAI_Session_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Session_7();
  public delegate uint SwigDelegateOdDAI_Session_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Session_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Session_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Session_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Session_12();
  public delegate IntPtr SwigDelegateOdDAI_Session_13();
  public delegate bool SwigDelegateOdDAI_Session_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Session_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Session_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Session_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Session_18();
  public delegate IntPtr SwigDelegateOdDAI_Session_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Session_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Session_21(IntPtr attribute);

  /// <summary>
  /// Kept in instance fields so each delegate stays reachable while native code may still call it;
  /// a delegate passed to native code and then collected by the garbage collector would leave a
  /// dangling callback.
  /// </summary>
  private OdDAI_Session.SwigDelegateOdDAI_Session_0 swigDelegate0;
  private OdDAI_Session.SwigDelegateOdDAI_Session_1 swigDelegate1;
  private OdDAI_Session.SwigDelegateOdDAI_Session_2 swigDelegate2;
  private OdDAI_Session.SwigDelegateOdDAI_Session_3 swigDelegate3;
  private OdDAI_Session.SwigDelegateOdDAI_Session_4 swigDelegate4;
  private OdDAI_Session.SwigDelegateOdDAI_Session_5 swigDelegate5;
  private OdDAI_Session.SwigDelegateOdDAI_Session_6 swigDelegate6;
  private OdDAI_Session.SwigDelegateOdDAI_Session_7 swigDelegate7;
  private OdDAI_Session.SwigDelegateOdDAI_Session_8 swigDelegate8;
  private OdDAI_Session.SwigDelegateOdDAI_Session_9 swigDelegate9;
  private OdDAI_Session.SwigDelegateOdDAI_Session_10 swigDelegate10;
  private OdDAI_Session.SwigDelegateOdDAI_Session_11 swigDelegate11;
  private OdDAI_Session.SwigDelegateOdDAI_Session_12 swigDelegate12;
  private OdDAI_Session.SwigDelegateOdDAI_Session_13 swigDelegate13;
  private OdDAI_Session.SwigDelegateOdDAI_Session_14 swigDelegate14;
  private OdDAI_Session.SwigDelegateOdDAI_Session_15 swigDelegate15;
  private OdDAI_Session.SwigDelegateOdDAI_Session_16 swigDelegate16;
  private OdDAI_Session.SwigDelegateOdDAI_Session_17 swigDelegate17;
  private OdDAI_Session.SwigDelegateOdDAI_Session_18 swigDelegate18;
  private OdDAI_Session.SwigDelegateOdDAI_Session_19 swigDelegate19;
  private OdDAI_Session.SwigDelegateOdDAI_Session_20 swigDelegate20;
  private OdDAI_Session.SwigDelegateOdDAI_Session_21 swigDelegate21;

  /// <summary>
  /// Each slot is filled only when reflection finds the method declared below OdDAI_Session; native
  /// code receives null for every other slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Session_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Session_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Session_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Session_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Session_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Session_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Session_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Session_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Session_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Session_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Session_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Session_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Session_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Session_13(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so slots 14 and 15 tell them apart by the parameter arrays
    // swigMethodTypes14 (string) and swigMethodTypes15 (OdDAI_Entity); isKindOf and testAttr use
    // the same scheme.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Session_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Session_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Session_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Session_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Session_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Session_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Session_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Session_21(SwigDirectorMethodtestAttr__SWIG_1);

    // Argument order is the slot order, so adding or removing a slot must move the delegate, its
    // type and its types array together.
    sdai_GlobalsPINVOKE.OdDAI_Session_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up an instance method of the runtime type, public or not, whose parameter types match
  /// methodTypes exactly.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, 
      System.Reflection.BindingFlags.Public | 
      System.Reflection.BindingFlags.NonPublic | 
      System.Reflection.BindingFlags.Instance, 
      null, methodTypes, null);
    // IsSubclassOf is false for OdDAI_Session itself, so a method declared in this class or its
    // bases gives false. Example: a class MySession deriving from OdDAI_Session that overrides isA
    // yields MySession as the declaring type, and true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Session));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX so the managed override runs, and
    // returns the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are reported to native code instead of escaping through the callback; the
    // three library error types go through throw_native_OdError, and any other exception is sent
    // as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the callback's native return type.
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The work runs inside an immediately invoked lambda; after reporting an exception to native
    // code, each catch rethrows so every path of the lambda still returns or throws.
    return ((System.Func<IntPtr>) (() => {
    try {
    global::System.Runtime.InteropServices.HandleRef b = 
      global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return b.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Same exception handling as SwigDirectorMethodcopyFrom, applied to the incoming graphics
      // cache object.
      setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever node the override reports, passed back as a raw pointer.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Forwards the traits object to the override and returns its flags unchanged.
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Same exception handling as SwigDirectorMethodcopyFrom, applied to the viewport drawing
      // call.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Forwards the viewport draw object and returns the override's flags unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model the override reports as owner.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Slot 14 overload, taking the entity by name.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Slot 15 overload, wrapping the entity definition pointer before calling the override.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Slot 16 overload, taking the entity by name.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Slot 17 overload, wrapping the entity definition pointer before calling the override.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition the override reports.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda-and-rethrow shape as SwigDirectorMethodid, so a failing getAttr
    // override is reported to native code before the exception continues.
    return ((System.Func<IntPtr>) (() => {
    try {
    global::System.Runtime.InteropServices.HandleRef b = 
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return b.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // Slot 20 overload, testing an attribute by name.
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Slot 21 overload; the attribute is wrapped with true as the first flag, unlike the other
    // callbacks here, which pass false.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload per slot; an
  /// empty array selects the parameterless method of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{ typeof(OdDAI_Attribute) };

}

}
