/*
 * Wraps a native STEP file object so managed code can call it and a managed subclass can override
 * its virtual methods. Each call passes the native handle in swigCPtr to StepCore_GlobalsPINVOKE,
 * then rethrows any exception the native side left pending. For overridable methods,
 * SwigDerivedClassHasMethod uses reflection to check whether the runtime subclass redeclares the
 * method, and if it does, the ...SwigExplicitOdStpXFile entry is called instead of the plain one.
 * The parameterless constructor creates the native object and then SwigDirectorConnect registers
 * one delegate per overridden method, so native callers reach the managed overrides. Dispose
 * releases the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;

/**
* <summary>The main STEP file structure. It provides the set of objects, metadata, etc.</summary>
* <remarks>Corresponds to C++ type <c>OdStpXFile</c>.</remarks>
* <version>not specified</version>
* <transmits_exceptions></transmits_exceptions>
*/
public class OdStpXFile : QUALENIX.Sdai.sdai.OdStepFile {
    /// <summary>
    /// Native pointer to this object typed as OdStpXFile, while the base class keeps its own upcast
    /// pointer. Dispose resets it to IntPtr.Zero, so any call made afterwards passes a null handle.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer. The base receives the pointer converted by
    /// OdStpXFile_SWIGUpcast, and cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdStpXFile(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStpXFile_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so callers can pass it to native calls as a null
    /// pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdStpXFile obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// swigCMemOwn is cleared before delete_OdStpXFile runs and the handle is zeroed afterwards, so
    /// a second Dispose sees IntPtr.Zero and only reaches the base. A non-owning wrapper simply
    /// drops its pointer. The base Dispose runs in every case, inside the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdStpXFile(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Asks the native side for an OdStpXFile view of pObj and wraps the pointer it returns. The
  /// pending-exception check turns a native failure into a managed throw before the result is used.
  /// </summary>
  public static OdStpXFile cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
  {
    OdStpXFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStpXFile>(StepCore_GlobalsPINVOKE.OdStpXFile_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native class descriptor for OdStpXFile. It involves no instance and no director check.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepCore_GlobalsPINVOKE.OdStpXFile_desc(), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares isA, the explicit native entry is used, so a call to base.isA() from
  /// inside the override does not route back through the director into that same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepCore_GlobalsPINVOKE.OdStpXFile_isASwigExplicitOdStpXFile(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpXFile_isA(swigCPtr), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. A null protocolClass reaches native code as a zero handle through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdStpXFile_queryXSwigExplicitOdStpXFile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStpXFile_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// This constructor chains to this(new_OdStpXFile(), true), so the wrapper owns the new native
  /// object and Dispose will delete it. The native creation error is checked before anything else
  /// runs.
  /// </summary>
  public OdStpXFile() : this(StepCore_GlobalsPINVOKE.new_OdStpXFile(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after the chained constructor, because it needs swigCPtr to be set and it
    // reflects over the runtime type, which is the most-derived subclass.
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStpXFile>(this);
    var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the overridable dispatch, with the id passed as its native handle. The returned compound
  /// is wrapped with true as the first helper flag, the same flag cast and createObject use.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_OdCompound getCompound(QUALENIX.Sdai.sdai.OdDAIObjectId id)
  {
    QUALENIX.Sdai.sdai.OdDAI_OdCompound ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_OdCompound>(SwigDerivedClassHasMethod("getCompound", swigMethodTypes9) ? StepCore_GlobalsPINVOKE.OdStpXFile_getCompoundSwigExplicitOdStpXFile(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(id)) : StepCore_GlobalsPINVOKE.OdStpXFile_getCompound(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(id)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method has no director check, so a subclass cannot redirect it. Each call builds a new
  /// OdStepModelContext wrapper around the native result, constructed with cMemoryOwn true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdStepModelContext getContext() {
    QUALENIX.Sdai.sdai.OdStepModelContext ret = new QUALENIX.Sdai.sdai.OdStepModelContext(StepCore_GlobalsPINVOKE.OdStpXFile_getContext(swigCPtr), true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the context's native handle, which is zero when context is null.
  /// </summary>
  public void setContext(QUALENIX.Sdai.sdai.OdStepModelContext context) {
    StepCore_GlobalsPINVOKE.OdStpXFile_setContext(swigCPtr, QUALENIX.Sdai.sdai.OdStepModelContext.getCPtr(context));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the raw Handle of the id list instead of a HandleRef, and casts the native int status
  /// to OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setContextSelection(QUALENIX.Sdai.sdai.OdDAIObjectIds contexts) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepCore_GlobalsPINVOKE.OdStpXFile_setContextSelection(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(contexts).Handle);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the context with the given id is in the current selection, as answered by the
  /// native side. Like getContext, it has no director check.
  /// </summary>
  public bool getContextSelected(QUALENIX.Sdai.sdai.OdDAIObjectId idCtx) {
    bool ret = StepCore_GlobalsPINVOKE.OdStpXFile_getContextSelected(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(idCtx));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike its neighbours, it wraps the result with Helpers.GetObject instead of GetRXObject,
  /// passing true and false as the flags.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_OdUnitConverter getUnitConverter() {
    QUALENIX.Sdai.sdai.OdDAI_OdUnitConverter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Sdai.sdai.OdDAI_OdUnitConverter>(SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12) ? StepCore_GlobalsPINVOKE.OdStpXFile_getUnitConverterSwigExplicitOdStpXFile(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpXFile_getUnitConverter(swigCPtr), true, false);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast directly to OdResult, so any value the native side returns is
  /// kept even if it has no named member.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult initializeUnitConverter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13) ? StepCore_GlobalsPINVOKE.OdStpXFile_initializeUnitConverterSwigExplicitOdStpXFile(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpXFile_initializeUnitConverter(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDAIObjectIds wrapper is created with cMemoryOwn false, so disposing it does not
  /// delete the native list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAIObjectIds getRootIds()
  {
    QUALENIX.Sdai.sdai.OdDAIObjectIds ret = new QUALENIX.Sdai.sdai.OdDAIObjectIds(SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14) ? StepCore_GlobalsPINVOKE.OdStpXFile_getRootIdsSwigExplicitOdStpXFile(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpXFile_getRootIds(swigCPtr), false);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected hook with the same overridable dispatch. Its director callback lets native reading
  /// code reach an override, index 16.
  /// </summary>
  protected override QUALENIX.Kernel.TD_RootIntegrated.OdResult onReadFileEnd() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16) ? StepCore_GlobalsPINVOKE.OdStpXFile_onReadFileEndSwigExplicitOdStpXFile(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpXFile_onReadFileEnd(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so it can name the native class of any
  /// pointer without building a managed object first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStpXFile_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that wraps a natively created object with the same flags as cast. It does not
  /// go through the managed constructor, so SwigDirectorConnect is not called for it here.
  /// </summary>
  public static OdStpXFile createObject() {
    OdStpXFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStpXFile>(StepCore_GlobalsPINVOKE.OdStpXFile_createObject(), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Signatures of the callbacks that native code invokes. The number in each name matches the
  /// swigDelegate field, the swigMethodTypes array and the handler with the same index, for example
  /// 3 is writeFile(string, bool). Strings cross as UTF-16 (LPWStr), and enums and OdResult cross
  /// as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStpXFile_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStpXFile_1();
  public delegate void SwigDelegateOdStpXFile_2(IntPtr pSource);
  public delegate int SwigDelegateOdStpXFile_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, bool saveLogFile);
  public delegate int SwigDelegateOdStpXFile_4([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
  public delegate int SwigDelegateOdStpXFile_5(IntPtr pStream, bool saveLogFile);
  public delegate int SwigDelegateOdStpXFile_6(IntPtr pStream);
  public delegate IntPtr SwigDelegateOdStpXFile_7(int mode);
  public delegate IntPtr SwigDelegateOdStpXFile_8();
  public delegate IntPtr SwigDelegateOdStpXFile_9(IntPtr id);
  public delegate void SwigDelegateOdStpXFile_10(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStpXFile_11();
  public delegate IntPtr SwigDelegateOdStpXFile_12();
  public delegate int SwigDelegateOdStpXFile_13();
  public delegate IntPtr SwigDelegateOdStpXFile_14();
  public delegate int SwigDelegateOdStpXFile_15();
  public delegate int SwigDelegateOdStpXFile_16();
  public delegate int SwigDelegateOdStpXFile_17([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate int SwigDelegateOdStpXFile_18(IntPtr repo);
  public delegate string SwigDelegateOdStpXFile_19();

  /// <summary>
  /// Held in fields so the delegates stay reachable by the garbage collector while native code
  /// keeps function pointers to them. A field stays null when the subclass does not override the
  /// matching method.
  /// </summary>
  private SwigDelegateOdStpXFile_0 swigDelegate0;
  private SwigDelegateOdStpXFile_1 swigDelegate1;
  private SwigDelegateOdStpXFile_2 swigDelegate2;
  private SwigDelegateOdStpXFile_3 swigDelegate3;
  private SwigDelegateOdStpXFile_4 swigDelegate4;
  private SwigDelegateOdStpXFile_5 swigDelegate5;
  private SwigDelegateOdStpXFile_6 swigDelegate6;
  private SwigDelegateOdStpXFile_7 swigDelegate7;
  private SwigDelegateOdStpXFile_8 swigDelegate8;
  private SwigDelegateOdStpXFile_9 swigDelegate9;
  private SwigDelegateOdStpXFile_10 swigDelegate10;
  private SwigDelegateOdStpXFile_11 swigDelegate11;
  private SwigDelegateOdStpXFile_12 swigDelegate12;
  private SwigDelegateOdStpXFile_13 swigDelegate13;
  private SwigDelegateOdStpXFile_14 swigDelegate14;
  private SwigDelegateOdStpXFile_15 swigDelegate15;
  private SwigDelegateOdStpXFile_16 swigDelegate16;
  private SwigDelegateOdStpXFile_17 swigDelegate17;
  private SwigDelegateOdStpXFile_18 swigDelegate18;
  private SwigDelegateOdStpXFile_19 swigDelegate19;

  /// <summary>
  /// Exact parameter lists that reflection uses to pick one overload. An empty array selects the
  /// parameterless overload, so writeFile(string) (4) and writeFile(string, bool) (3) are told
  /// apart, and so are getModel(SdaiAccessMode) (7) and getModel() (8).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Sdai.sdai.SdaiAccessMode) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAIObjectId) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Repository) };
  private static Type[] swigMethodTypes19 = new Type[] {  };

  /// <summary>
  /// Creates a delegate only for methods the runtime type redeclares, then passes all twenty in
  /// index order to OdStpXFile_director_connect. For an instance whose runtime type is exactly
  /// OdStpXFile, every check fails and all twenty are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStpXFile_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStpXFile_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStpXFile_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStpXFile_3(SwigDirectorMethodwriteFile__SWIG_0);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStpXFile_4(SwigDirectorMethodwriteFile__SWIG_1);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStpXFile_5(SwigDirectorMethodwriteFile__SWIG_2);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStpXFile_6(SwigDirectorMethodwriteFile__SWIG_3);
    if (SwigDerivedClassHasMethod("getModel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStpXFile_7(SwigDirectorMethodgetModel__SWIG_0);
    if (SwigDerivedClassHasMethod("getModel", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStpXFile_8(SwigDirectorMethodgetModel__SWIG_1);
    if (SwigDerivedClassHasMethod("getCompound", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStpXFile_9(SwigDirectorMethodgetCompound);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStpXFile_10(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStpXFile_11(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStpXFile_12(SwigDirectorMethodgetUnitConverter);
    if (SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStpXFile_13(SwigDirectorMethodinitializeUnitConverter);
    if (SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStpXFile_14(SwigDirectorMethodgetRootIds);
    if (SwigDerivedClassHasMethod("recalcRootIds", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStpXFile_15(SwigDirectorMethodrecalcRootIds);
    if (SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStpXFile_16(SwigDirectorMethodonReadFileEnd);
    if (SwigDerivedClassHasMethod("checkSchema", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdStpXFile_17(SwigDirectorMethodcheckSchema);
    if (SwigDerivedClassHasMethod("checkRepo", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdStpXFile_18(SwigDirectorMethodcheckRepo);
    if (SwigDerivedClassHasMethod("defaultRepoName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdStpXFile_19(SwigDirectorMethoddefaultRepoName);

    StepCore_GlobalsPINVOKE.OdStpXFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// GetMethod with exact types finds the most-derived declaration on the runtime type. The method
  /// counts as overridden only if it is declared in a strict subclass of OdStpXFile. For example,
  /// in class MyFile : OdStpXFile overriding isA, DeclaringType is MyFile, so the result is true.
  /// For plain OdStpXFile, DeclaringType is OdStpXFile or a base class, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStpXFile));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: it wraps the incoming pointer, calls the virtual queryX, and returns
  /// the raw handle of the result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch managed exceptions and raise them on the native side through
  /// StepCore_Globals. The OdError family is handed over as the error object, and any other
  /// exception crosses only as its ToString text. The first matching clause in the order written
  /// handles the exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed OdResult is cast to int for the native caller. This callback has no try block,
  /// unlike the void callbacks.
  /// </summary>
  private int SwigDirectorMethodwriteFile__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, bool saveLogFile) {
    return (int)writeFile(fileName, saveLogFile);
  }

  private int SwigDirectorMethodwriteFile__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName) {
    return (int)writeFile(fileName);
  }

  /// <summary>
  /// The incoming stream pointer is wrapped with true as the first helper flag, whereas queryX and
  /// copyFrom pass false for their arguments.
  /// </summary>
  private int SwigDirectorMethodwriteFile__SWIG_2(IntPtr pStream, bool saveLogFile) {
    return (int)writeFile(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStream, true, false), saveLogFile);
  }

  private int SwigDirectorMethodwriteFile__SWIG_3(IntPtr pStream) {
    return (int)writeFile(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStream, true, false));
  }

  /// <summary>
  /// The native int is cast to SdaiAccessMode without a range check, and the model's raw handle is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetModel__SWIG_0(int mode) {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(getModel((QUALENIX.Sdai.sdai.SdaiAccessMode)mode)).Handle;
  }

  private IntPtr SwigDirectorMethodgetModel__SWIG_1() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(getModel()).Handle;
  }

  /// <summary>
  /// The id is wrapped with cMemoryOwn false, so the temporary wrapper never deletes the native id
  /// it was given.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCompound(IntPtr id) {
    return QUALENIX.Sdai.sdai.OdDAI_OdCompound.getCPtr(getCompound(new QUALENIX.Sdai.sdai.OdDAIObjectId(id, false))).Handle;
  }

  /// <summary>
  /// Same exception bridging as copyFrom. An exception from setGsNode is reported to native code
  /// instead of escaping into it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache returned by gsNode becomes a zero handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private IntPtr SwigDirectorMethodgetUnitConverter() {
    return QUALENIX.Sdai.sdai.OdDAI_OdUnitConverter.getCPtr(getUnitConverter()).Handle;
  }

  private int SwigDirectorMethodinitializeUnitConverter() {
    return (int)initializeUnitConverter();
  }

  /// <summary>
  /// Returns the handle of the list from the possibly overridden getRootIds. The native side
  /// receives that pointer, not a copy.
  /// </summary>
  private IntPtr SwigDirectorMethodgetRootIds() {
    return QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(getRootIds()).Handle;
  }

  private int SwigDirectorMethodrecalcRootIds() {
    return (int)recalcRootIds();
  }

  private int SwigDirectorMethodonReadFileEnd() {
    return (int)onReadFileEnd();
  }

  /// <summary>
  /// The schema identifier arrives as a UTF-16 string, and the OdResult from checkSchema goes back
  /// as int.
  /// </summary>
  private int SwigDirectorMethodcheckSchema([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string schemaIdentifier) {
    return (int)checkSchema(schemaIdentifier);
  }

  /// <summary>
  /// The repository pointer is wrapped with both helper flags false before checkRepo is called.
  /// </summary>
  private int SwigDirectorMethodcheckRepo(IntPtr repo) {
    return (int)checkRepo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Repository>(repo, false, false));
  }

  /// <summary>
  /// The returned managed string is marshalled back to the native caller by the delegate's default
  /// string marshalling.
  /// </summary>
  private string SwigDirectorMethoddefaultRepoName() {
    return defaultRepoName();
  }
}

}
