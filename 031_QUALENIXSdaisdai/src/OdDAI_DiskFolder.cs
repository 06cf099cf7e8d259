/*
 * Wraps a native disk-folder object behind a managed class, together with a nested per-file record
 * it keeps. Every call passes the stored native handle to a P/Invoke entry point, then checks
 * SWIGPendingException and rethrows any error the native side queued during that call. Building
 * the class with its parameterless constructor also connects director callbacks. After that,
 * native calls to queryX, isA or copyFrom reach a managed subclass's override whenever one exists.
 * Folder and file wrappers delete their native objects on disposal only while they still own them.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_DiskFolder : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer for this wrapper; it becomes a zero handle once disposed, which makes later
  /// Dispose calls do nothing.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to the native director; each stays null unless a subclass overrides the
  /// matching method, and the fields keep the delegates reachable while native code may call them.
  /// </summary>
  private SwigDelegateOdDAI_DiskFolder_0 swigDelegate0;
  private SwigDelegateOdDAI_DiskFolder_1 swigDelegate1;
  private SwigDelegateOdDAI_DiskFolder_2 swigDelegate2;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DiskFolder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_DiskFolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_DiskFolder obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards mean a second
    // Dispose, from either the caller or a finalizer, cannot delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DiskFolder(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class runs its own disposal even when this wrapper never owned the native memory.
      base.Dispose(disposing);
    }
  }

  public new static OdDAI_DiskFolder cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)); OdDAI_DiskFolder ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DiskFolder>(cPtr, true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_desc(); QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native class's own
  /// implementation. This avoids re-entering the director, which would route back into the managed
  /// override. Otherwise the ordinary virtual native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_DiskFolder_isASwigExplicitOdDAI_DiskFolder(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DiskFolder_isA(swigCPtr); QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Chooses between the explicit and the virtual native queryX in the same way as isA, using the
  /// parameter types in swigMethodTypes0 to find the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_DiskFolder_queryXSwigExplicitOdDAI_DiskFolder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_DiskFolder_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)); QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Builds a native folder for the given path and wraps the returned pointer. A queued native
  /// error is thrown only after the wrapper has been built.
  /// </summary>
  public static OdDAI_DiskFolder createObject(string folder) { global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_createObject__SWIG_0(folder); OdDAI_DiskFolder ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DiskFolder>(cPtr, true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public string getFolder() { string ret = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_getFolder(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The enum travels as its integer value. getUnzipMode casts back without checking, so an integer
  /// the enum does not define still comes back as that value.
  /// </summary>
  public void setUnzipMode(OdDAI_DiskFolder_UnzipToMemory unzipMode) { sdai_GlobalsPINVOKE.OdDAI_DiskFolder_setUnzipMode(swigCPtr, (int)unzipMode); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }

  public OdDAI_DiskFolder_UnzipToMemory getUnzipMode() { int ret = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_getUnzipMode(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdDAI_DiskFolder_UnzipToMemory)ret; }

  public void setMaxMemoryBufferSize(ulong maxMemoryBufferSize) { sdai_GlobalsPINVOKE.OdDAI_DiskFolder_setMaxMemoryBufferSize(swigCPtr, maxMemoryBufferSize); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }

  public ulong getMaxMemoryBufferSize() { ulong ret = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_getMaxMemoryBufferSize(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// A null file reaches the native call as a null pointer via File.getCPtr.
  /// </summary>
  public void addFile(OdDAI_DiskFolder.File file) { sdai_GlobalsPINVOKE.OdDAI_DiskFolder_addFile(swigCPtr, OdDAI_DiskFolder.File.getCPtr(file)); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The returned array wrapper is created with false as its second constructor argument.
  /// </summary>
  public OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator getFiles() { OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator ret = new OdArray_OdDAI_DiskFolder_File_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_DiskFolder_getFiles__SWIG_0(swigCPtr), false); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  protected static string getRealClassName(global::System.IntPtr ptr) { string ret = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_getRealClassName(ptr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Hides the inherited createObject and returns a folder built without a path argument through a
  /// separate native overload.
  /// </summary>
  public new static OdDAI_DiskFolder createObject() { global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_createObject__SWIG_1(); OdDAI_DiskFolder ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DiskFolder>(cPtr, true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The native object is created first, and its pending error is checked before any director
  /// wiring. A failed construction therefore throws before delegates are registered.
  /// </summary>
  public OdDAI_DiskFolder() : this(sdai_GlobalsPINVOKE.new_OdDAI_DiskFolder(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director setup has to run after swigCPtr is set by the chained constructor, because
    // director_connect needs that handle.
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder right after the delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DiskFolder>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    {
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction temp = mmgr.GetCurrentTransaction();
    }
  }

  private void SwigDirectorConnect() {
    // Each callback is wired only when reflection finds an override in a subclass. For a plain
    // OdDAI_DiskFolder all three delegates stay null and native code keeps its own behaviour.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_DiskFolder_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_DiskFolder_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_DiskFolder_2(SwigDirectorMethodcopyFrom);
    // The three delegates are passed in a fixed order matching the native director's slots:
    // queryX, isA, then copyFrom.
    sdai_GlobalsPINVOKE.OdDAI_DiskFolder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the instance method with exactly the given parameter types, public or not, on the
    // runtime type of this object.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // The method counts as overridden only when the type declaring it derives from
    // OdDAI_DiskFolder. A method declared on this class or above gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_DiskFolder));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Callback signatures use raw pointers because native code invokes them directly; each delegate
  /// carries the same parameters as the managed method it forwards to, minus the object itself.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_DiskFolder_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_DiskFolder_1();
  public delegate void SwigDelegateOdDAI_DiskFolder_2(global::System.IntPtr pSource);

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the managed queryX, and returns the result's raw
    // handle; a null result becomes a zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into the native caller, so each one is turned into a native error
  /// here. The catch order puts the specific OdError subtypes before OdError and finally any other
  /// exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
  catch (global::System.Exception e) {
      // Non-OdError exceptions reach native code only as their ToString text.
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup. They are OdRxClass for queryX, none for isA
  /// and OdRxObject for copyFrom, so overloads with other parameters are never matched.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  /// <summary>
  /// Managed handle for a native file entry of the folder. Unlike the folder, it is disposed
  /// directly and has its own finalizer.
  /// </summary>
  public class File : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public File(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(File obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer passes false so only native cleanup runs; ownership rules are the same as in
    /// explicit disposal.
    /// </summary>
    ~File() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed, since the native object is already
      // released or was never owned.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_DiskFolder_File(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    public string m_fileName { set { sdai_GlobalsPINVOKE.OdDAI_DiskFolder_File_m_fileName_set(swigCPtr, value); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); } get { string ret = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_File_m_fileName_get(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

    /// <summary>
    /// The setter passes a zero pointer for null and sends it by reference. The getter wraps
    /// whatever stream pointer the native entry currently holds.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdMemoryStream m_pMemoryStream { set { global::System.IntPtr tempvalue = value == null ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdMemoryStream.getCPtr(value).Handle; sdai_GlobalsPINVOKE.OdDAI_DiskFolder_File_m_pMemoryStream_set(swigCPtr, ref tempvalue); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); } get { global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_DiskFolder_File_m_pMemoryStream_get(swigCPtr); QUALENIX.Kernel.TD_RootIntegrated.OdMemoryStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdMemoryStream>(cPtr, true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

    /// <summary>
    /// The parameterless constructor owns its native entry, so disposing it deletes the entry
    /// unless ownership is cleared first.
    /// </summary>
    public File() : this(sdai_GlobalsPINVOKE.new_OdDAI_DiskFolder_File(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}

}
