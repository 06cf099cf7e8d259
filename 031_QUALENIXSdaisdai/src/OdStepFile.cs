/*
 * Wraps a native OdStepFile object for managed code and lets managed subclasses override its
 * virtual methods so that native code calls back into them. Each public wrapper passes swigCPtr to
 * an sdai_GlobalsPINVOKE entry point, then rethrows any exception the native side left pending,
 * and casts integer results to OdResult or enum types. For virtual methods,
 * SwigDerivedClassHasMethod checks whether a subclass overrides the method and, if so, calls the
 * native base implementation directly instead of the dispatching entry point. The protected
 * constructor builds the native object and then runs SwigDirectorConnect, which hands the native
 * side one delegate for each override. Those delegates turn native arguments into managed
 * wrappers, call the override, and return handles or integers.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The native pointer is stored twice: once in this class's swigCPtr, and once in the base class,
/// which receives the pointer converted by OdStepFile_SWIGUpcast. Both must stay valid until
/// Dispose runs.
/// </summary>
public class OdStepFile : OdRxObject {
  /// <summary>
  /// Handle to the native object as this class sees it. It becomes IntPtr.Zero after Dispose, and
  /// later wrapper calls pass that zero handle to native code unchecked.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether it must delete the native
  /// object or only forget it. The base class gets the upcast pointer, and this class keeps the
  /// original one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStepFile(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdStepFile_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for as long
    // as a P/Invoke call is using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepFile obj) {
    // A null wrapper becomes a zero handle, so passing null to any wrapper method hands the native
    // side a null pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole teardown runs under lock(this), so two threads disposing at once cannot both delete
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_OdStepFile runs, so a repeated Dispose never
        // deletes the same native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdStepFile(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A second Dispose call
        // therefore skips the native step but still reaches base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object for the given model context and takes ownership of it (cMemoryOwn
  /// is true). A null context is passed through as a zero handle.
  /// </summary>
  protected OdStepFile(OdStepModelContext modelContext) : this(sdai_GlobalsPINVOKE.new_OdStepFile(OdStepModelContext.getCPtr(modelContext)), true) {
    // Native code cannot throw across the P/Invoke boundary. It records a pending exception
    // instead, and every wrapper in this class checks for one right after the native call and
    // throws it in managed code.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because SwigDirectorConnect passes swigCPtr
    // together with the delegates to the native side.
    SwigDirectorConnect();
    // Hands the object to DelegateHolder right after the delegates are connected. This keeps the
    // director delegates reachable from outside the instance.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();;
  }

  /// <summary>
  /// Returns the object as an OdStepFile when the native cast succeeds. A null argument reaches
  /// native code as a zero handle.
  /// </summary>
  public new static OdStepFile cast(OdRxObject pObj) {
    OdStepFile ret = Helpers.GetRXObject<OdStepFile>(sdai_GlobalsPINVOKE.OdStepFile_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdStepFile_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this calls the explicit native base version. Without that, a
  /// base.isA() call from the override would be sent back through the director and call the
  /// override again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdStepFile_isASwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same override check as isA picks between the base-only and the dispatching native entry
  /// points. The protocol class goes in as a raw handle, with null becoming zero.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdStepFile_queryXSwigExplicitOdStepFile(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdStepFile_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the runtime factory rather than through the protected
  /// constructor, so SwigDirectorConnect is not called on this path.
  /// </summary>
  public static OdStepFile createObject() {
    OdStepFile ret = Helpers.GetRXObject<OdStepFile>(sdai_GlobalsPINVOKE.OdStepFile_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getFileName() {
    string ret = sdai_GlobalsPINVOKE.OdStepFile_getFileName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileName(string name) {
    sdai_GlobalsPINVOKE.OdStepFile_setFileName(swigCPtr, name);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getShortFileName() {
    string ret = sdai_GlobalsPINVOKE.OdStepFile_getShortFileName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIHostAppServicesBase getAppServices() {
    OdDAIHostAppServicesBase ret = Helpers.GetRXObject<OdDAIHostAppServicesBase>(sdai_GlobalsPINVOKE.OdStepFile_getAppServices(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAppServices(OdDAIHostAppServicesBase svcs) {
    // Passing null hands the native side a zero handle.
    sdai_GlobalsPINVOKE.OdStepFile_setAppServices(swigCPtr, OdDAIHostAppServicesBase.getCPtr(svcs));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initializes from a schema identifier string. The native integer result is cast straight to
  /// OdResult without checking its range.
  /// </summary>
  public OdResult initialize(string schemaIdentifier) {
    int ret = sdai_GlobalsPINVOKE.OdStepFile_initialize__SWIG_0(swigCPtr, schemaIdentifier);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Overload that initializes from an existing repository instead of a schema identifier. A null
  /// repository becomes a zero handle.
  /// </summary>
  public OdResult initialize(OdDAI_Repository repo) {
    int ret = sdai_GlobalsPINVOKE.OdStepFile_initialize__SWIG_1(swigCPtr, OdDAI_Repository.getCPtr(repo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdStepModelContext getContext() {
    // Unlike most getters here, which use Helpers.GetRXObject, this one wraps the pointer with
    // Helpers.GetObject and passes false for both flags.
    OdStepModelContext ret = Helpers.GetObject<OdStepModelContext>(sdai_GlobalsPINVOKE.OdStepFile_getContext(swigCPtr), false, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContext(OdStepModelContext context) {
    sdai_GlobalsPINVOKE.OdStepFile_setContext(swigCPtr, OdStepModelContext.getCPtr(context));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from a path. The stream overload below reads the same way from an OdStreamBuf.
  /// </summary>
  public OdResult readFile(string fileName) {
    int ret = sdai_GlobalsPINVOKE.OdStepFile_readFile__SWIG_0(swigCPtr, fileName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult readFile(OdStreamBuf pStream) {
    int ret = sdai_GlobalsPINVOKE.OdStepFile_readFile__SWIG_1(swigCPtr, OdStreamBuf.getCPtr(pStream));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Each of the four writeFile overloads has its own method-type array (indices 3 to 6). This lets
  /// the override check tell apart which exact signature a subclass overrides.
  /// </summary>
  public virtual OdResult writeFile(string fileName, bool saveLogFile) {
    int ret = (SwigDerivedClassHasMethod("writeFile", swigMethodTypes3) ? sdai_GlobalsPINVOKE.OdStepFile_writeFileSwigExplicitOdStepFile__SWIG_0(swigCPtr, fileName, saveLogFile) : sdai_GlobalsPINVOKE.OdStepFile_writeFile__SWIG_0(swigCPtr, fileName, saveLogFile));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult writeFile(string fileName) {
    int ret = (SwigDerivedClassHasMethod("writeFile", swigMethodTypes4) ? sdai_GlobalsPINVOKE.OdStepFile_writeFileSwigExplicitOdStepFile__SWIG_1(swigCPtr, fileName) : sdai_GlobalsPINVOKE.OdStepFile_writeFile__SWIG_1(swigCPtr, fileName));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult writeFile(OdStreamBuf pStream, bool saveLogFile) {
    int ret = (SwigDerivedClassHasMethod("writeFile", swigMethodTypes5) ? sdai_GlobalsPINVOKE.OdStepFile_writeFileSwigExplicitOdStepFile__SWIG_2(swigCPtr, OdStreamBuf.getCPtr(pStream), saveLogFile) : sdai_GlobalsPINVOKE.OdStepFile_writeFile__SWIG_2(swigCPtr, OdStreamBuf.getCPtr(pStream), saveLogFile));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult writeFile(OdStreamBuf pStream) {
    int ret = (SwigDerivedClassHasMethod("writeFile", swigMethodTypes6) ? sdai_GlobalsPINVOKE.OdStepFile_writeFileSwigExplicitOdStepFile__SWIG_3(swigCPtr, OdStreamBuf.getCPtr(pStream)) : sdai_GlobalsPINVOKE.OdStepFile_writeFile__SWIG_3(swigCPtr, OdStreamBuf.getCPtr(pStream)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdDAI_OdHeaderSection getHeaderSection() {
    // The header section, model, repository and detach results are all wrapped with true for both
    // GetRXObject flags.
    OdDAI_OdHeaderSection ret = Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdStepFile_getHeaderSection(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The access mode enum crosses the boundary as an int, and SwigDirectorMethodgetModel__SWIG_0
  /// converts it back when native code calls an override.
  /// </summary>
  public virtual OdDAI_Model getModel(SdaiAccessMode mode) {
    OdDAI_Model ret = Helpers.GetRXObject<OdDAI_Model>((SwigDerivedClassHasMethod("getModel", swigMethodTypes7) ? sdai_GlobalsPINVOKE.OdStepFile_getModelSwigExplicitOdStepFile__SWIG_0(swigCPtr, (int)mode) : sdai_GlobalsPINVOKE.OdStepFile_getModel__SWIG_0(swigCPtr, (int)mode)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_Model getModel() {
    OdDAI_Model ret = Helpers.GetRXObject<OdDAI_Model>((SwigDerivedClassHasMethod("getModel", swigMethodTypes8) ? sdai_GlobalsPINVOKE.OdStepFile_getModelSwigExplicitOdStepFile__SWIG_1(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_getModel__SWIG_1(swigCPtr)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository getRepository() {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdStepFile_getRepository(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository detach() {
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdStepFile_detach(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object id is passed by its native handle. The director callback rebuilds a managed
  /// OdDAIObjectId from the raw pointer.
  /// </summary>
  public virtual OdDAI_OdCompound getCompound(OdDAIObjectId id) {
    OdDAI_OdCompound ret = Helpers.GetRXObject<OdDAI_OdCompound>((SwigDerivedClassHasMethod("getCompound", swigMethodTypes9) ? sdai_GlobalsPINVOKE.OdStepFile_getCompoundSwigExplicitOdStepFile(swigCPtr, OdDAIObjectId.getCPtr(id)) : sdai_GlobalsPINVOKE.OdStepFile_getCompound(swigCPtr, OdDAIObjectId.getCPtr(id))), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGsNode(OdGsCache pGsNode) {
    // Returns nothing, so a simple if/else replaces the conditional expression used by the other
    // virtual wrappers.
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes10)) sdai_GlobalsPINVOKE.OdStepFile_setGsNodeSwigExplicitOdStepFile(swigCPtr, OdGsCache.getCPtr(pGsNode)); else sdai_GlobalsPINVOKE.OdStepFile_setGsNode(swigCPtr, OdGsCache.getCPtr(pGsNode));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGsCache gsNode() {
    OdGsCache ret = Helpers.GetRXObject<OdGsCache>((SwigDerivedClassHasMethod("gsNode", swigMethodTypes11) ? sdai_GlobalsPINVOKE.OdStepFile_gsNodeSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_gsNode(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_OdUnitConverter getUnitConverter() {
    OdDAI_OdUnitConverter ret = Helpers.GetObject<OdDAI_OdUnitConverter>((SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12) ? sdai_GlobalsPINVOKE.OdStepFile_getUnitConverterSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_getUnitConverter(swigCPtr)), true, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult initializeUnitConverter() {
    int ret = (SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13) ? sdai_GlobalsPINVOKE.OdStepFile_initializeUnitConverterSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_initializeUnitConverter(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdDAIObjectIds getRootIds() {
    // The returned pointer is wrapped in a new OdDAIObjectIds, with true as the second constructor
    // argument.
    OdDAIObjectIds ret = new OdDAIObjectIds((SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14) ? sdai_GlobalsPINVOKE.OdStepFile_getRootIdsSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_getRootIds(swigCPtr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult recalcRootIds() {
    int ret = (SwigDerivedClassHasMethod("recalcRootIds", swigMethodTypes15) ? sdai_GlobalsPINVOKE.OdStepFile_recalcRootIdsSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_recalcRootIds(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The protected virtual hooks below can be overridden in managed code. Once connected, native
  /// code reaches those overrides through the delegates with indices 16 to 19.
  /// </summary>
  protected virtual OdResult onReadFileEnd() {
    int ret = (SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16) ? sdai_GlobalsPINVOKE.OdStepFile_onReadFileEndSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_onReadFileEnd(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected virtual OdResult checkSchema(string schemaIdentifier) {
    int ret = (SwigDerivedClassHasMethod("checkSchema", swigMethodTypes17) ? sdai_GlobalsPINVOKE.OdStepFile_checkSchemaSwigExplicitOdStepFile(swigCPtr, schemaIdentifier) : sdai_GlobalsPINVOKE.OdStepFile_checkSchema(swigCPtr, schemaIdentifier));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected virtual OdResult checkRepo(OdDAI_Repository repo) {
    int ret = (SwigDerivedClassHasMethod("checkRepo", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdStepFile_checkRepoSwigExplicitOdStepFile(swigCPtr, OdDAI_Repository.getCPtr(repo)) : sdai_GlobalsPINVOKE.OdStepFile_checkRepo(swigCPtr, OdDAI_Repository.getCPtr(repo)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected virtual string defaultRepoName() {
    string ret = (SwigDerivedClassHasMethod("defaultRepoName", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdStepFile_defaultRepoNameSwigExplicitOdStepFile(swigCPtr) : sdai_GlobalsPINVOKE.OdStepFile_defaultRepoName(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdStepFile_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegates are kept in fields so they are not garbage-collected while native code still
  /// holds function pointers to them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdStepFile_0 swigDelegate0;
  private SwigDelegateOdStepFile_1 swigDelegate1;
  private SwigDelegateOdStepFile_2 swigDelegate2;
  private SwigDelegateOdStepFile_3 swigDelegate3;
  private SwigDelegateOdStepFile_4 swigDelegate4;
  private SwigDelegateOdStepFile_5 swigDelegate5;
  private SwigDelegateOdStepFile_6 swigDelegate6;
  private SwigDelegateOdStepFile_7 swigDelegate7;
  private SwigDelegateOdStepFile_8 swigDelegate8;
  private SwigDelegateOdStepFile_9 swigDelegate9;
  private SwigDelegateOdStepFile_10 swigDelegate10;
  private SwigDelegateOdStepFile_11 swigDelegate11;
  private SwigDelegateOdStepFile_12 swigDelegate12;
  private SwigDelegateOdStepFile_13 swigDelegate13;
  private SwigDelegateOdStepFile_14 swigDelegate14;
  private SwigDelegateOdStepFile_15 swigDelegate15;
  private SwigDelegateOdStepFile_16 swigDelegate16;
  private SwigDelegateOdStepFile_17 swigDelegate17;
  private SwigDelegateOdStepFile_18 swigDelegate18;
  private SwigDelegateOdStepFile_19 swigDelegate19;

  /// <summary>
  /// Creates a delegate only for methods that a subclass actually overrides. Native code receives
  /// null for the rest and keeps its own implementation for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepFile_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepFile_1(SwigDirectorMethodisA);
    // copyFrom has no wrapper in this class. The check finds it on an ancestor type, and the
    // delegate is created only if a subclass overrides it.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepFile_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepFile_3(SwigDirectorMethodwriteFile__SWIG_0);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepFile_4(SwigDirectorMethodwriteFile__SWIG_1);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStepFile_5(SwigDirectorMethodwriteFile__SWIG_2);
    if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStepFile_6(SwigDirectorMethodwriteFile__SWIG_3);
    if (SwigDerivedClassHasMethod("getModel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStepFile_7(SwigDirectorMethodgetModel__SWIG_0);
    if (SwigDerivedClassHasMethod("getModel", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStepFile_8(SwigDirectorMethodgetModel__SWIG_1);
    if (SwigDerivedClassHasMethod("getCompound", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStepFile_9(SwigDirectorMethodgetCompound);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStepFile_10(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStepFile_11(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStepFile_12(SwigDirectorMethodgetUnitConverter);
    if (SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStepFile_13(SwigDirectorMethodinitializeUnitConverter);
    if (SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStepFile_14(SwigDirectorMethodgetRootIds);
    if (SwigDerivedClassHasMethod("recalcRootIds", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStepFile_15(SwigDirectorMethodrecalcRootIds);
    if (SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStepFile_16(SwigDirectorMethodonReadFileEnd);
    if (SwigDerivedClassHasMethod("checkSchema", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdStepFile_17(SwigDirectorMethodcheckSchema);
    if (SwigDerivedClassHasMethod("checkRepo", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdStepFile_18(SwigDirectorMethodcheckRepo);
    if (SwigDerivedClassHasMethod("defaultRepoName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdStepFile_19(SwigDirectorMethoddefaultRepoName);
    // Passes all twenty delegates in index order. That order must match the native
    // director_connect signature exactly.
    sdai_GlobalsPINVOKE.OdStepFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// Returns true only when the most derived method matching the exact parameter types is declared
  /// in a subclass of OdStepFile.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so protected overrides such as
    // checkSchema are found. Inherited methods are included, so the search finds the most derived
    // override.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdStepFile itself. For a plain OdStepFile, or a subclass that does
    // not override the method, the result is false. For class MyFile : OdStepFile that overrides
    // writeFile(string), the declaring type is MyFile and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepFile));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The director callbacks below turn raw native arguments into managed wrappers, call the virtual
  /// method (which runs the override), and convert the result back to a handle or an integer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns nothing to native code, so errors are reported by raising a native exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The path arrives as a wide string (LPWStr), matching the marshaling declared on
  /// SwigDelegateOdStepFile_3.
  /// </summary>
  private int SwigDirectorMethodwriteFile__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string fileName, bool saveLogFile) {
    OdResult tempResult = this.writeFile(fileName, saveLogFile);
    return (int)tempResult;
  }

  private int SwigDirectorMethodwriteFile__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    OdResult tempResult = this.writeFile(fileName);
    return (int)tempResult;
  }

  /// <summary>
  /// The raw stream pointer is wrapped before the override is called. Unlike the other callback
  /// arguments, it is wrapped with true as the first flag.
  /// </summary>
  private int SwigDirectorMethodwriteFile__SWIG_2(IntPtr pStream, bool saveLogFile) {
    OdResult tempResult = this.writeFile(Helpers.GetRXObject<OdStreamBuf>(pStream, true, false), saveLogFile);
    return (int)tempResult;
  }

  private int SwigDirectorMethodwriteFile__SWIG_3(IntPtr pStream) {
    OdResult tempResult = this.writeFile(Helpers.GetRXObject<OdStreamBuf>(pStream, true, false));
    return (int)tempResult;
  }

  /// <summary>
  /// Converts the int back to SdaiAccessMode. A value outside the enum still casts without error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetModel__SWIG_0(int mode) {
    return OdDAI_Model.getCPtr(this.getModel((SdaiAccessMode)mode)).Handle;
  }

  private IntPtr SwigDirectorMethodgetModel__SWIG_1() {
    return OdDAI_Model.getCPtr(this.getModel()).Handle;
  }

  /// <summary>
  /// Builds a fresh OdDAIObjectId around the incoming pointer on each call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCompound(IntPtr id) {
    return OdDAI_OdCompound.getCPtr(this.getCompound(new OdDAIObjectId(id, false))).Handle;
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom, since this callback also has no return value
  /// to carry an error.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private IntPtr SwigDirectorMethodgetUnitConverter() {
    return OdDAI_OdUnitConverter.getCPtr(this.getUnitConverter()).Handle;
  }

  private int SwigDirectorMethodinitializeUnitConverter() {
    OdResult tempResult = this.initializeUnitConverter();
    return (int)tempResult;
  }

  /// <summary>
  /// The body is wrapped in a Func so that every catch branch can rethrow and the compiler sees
  /// that no path ends without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetRootIds() {
    Func<IntPtr> tempFunc = () => {
      try {
        HandleRef temp = OdDAIObjectIds.getCPtr(this.getRootIds());
        return temp.Handle;
      } 
      catch (OdEdEmptyInput e)
      {
        // Raises the native error first, then rethrows the managed exception in case control comes
        // back here.
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e)
      {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e)
      {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    // Returns only the raw handle of the OdDAIObjectIds that the override returned.
    return tempFunc();
  }

  private int SwigDirectorMethodrecalcRootIds() {
    OdResult tempResult = this.recalcRootIds();
    return (int)tempResult;
  }

  private int SwigDirectorMethodonReadFileEnd() {
    OdResult tempResult = this.onReadFileEnd();
    return (int)tempResult;
  }

  /// <summary>
  /// The schema identifier arrives as a wide string, matching SwigDelegateOdStepFile_17.
  /// </summary>
  private int SwigDirectorMethodcheckSchema([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    OdResult tempResult = this.checkSchema(schemaIdentifier);
    return (int)tempResult;
  }

  /// <summary>
  /// The repository pointer is wrapped with false for both flags before the protected override is
  /// called.
  /// </summary>
  private int SwigDirectorMethodcheckRepo(IntPtr repo) {
    OdResult tempResult = this.checkRepo(Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
    return (int)tempResult;
  }

  /// <summary>
  /// The override's string is returned to native code as is, with no exception translation in this
  /// callback.
  /// </summary>
  private string SwigDirectorMethoddefaultRepoName() {
    return this.defaultRepoName();
  }

  /// <summary>
  /// Each array holds the exact parameter types for one overridable method. Its index matches the
  /// delegate and the director_connect argument of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Empty arrays mark parameterless overloads. They make GetMethod match only the zero-argument
  /// version, for example getModel() rather than getModel(SdaiAccessMode).
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdStreamBuf), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdStreamBuf) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(SdaiAccessMode) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDAIObjectId) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDAI_Repository) };
  private static Type[] swigMethodTypes19 = new Type[] {  };
    /// <summary>
    /// The delegate types define the native callback signatures. They are listed in text order of
    /// their numbers, so 10 comes right after 1, but each is still tied to its method by its
    /// number.
    /// </summary>
    public delegate IntPtr SwigDelegateOdStepFile_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdStepFile_1();
    public delegate void SwigDelegateOdStepFile_10(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateOdStepFile_11();
    public delegate IntPtr SwigDelegateOdStepFile_12();
    public delegate int SwigDelegateOdStepFile_13();
    public delegate IntPtr SwigDelegateOdStepFile_14();
    public delegate int SwigDelegateOdStepFile_15();
    public delegate int SwigDelegateOdStepFile_16();
    public delegate int SwigDelegateOdStepFile_17([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
    public delegate int SwigDelegateOdStepFile_18(IntPtr repo);
    public delegate string SwigDelegateOdStepFile_19();
    public delegate void SwigDelegateOdStepFile_2(IntPtr pSource);
    public delegate int SwigDelegateOdStepFile_3([MarshalAs(UnmanagedType.LPWStr)] string fileName, bool saveLogFile);
    public delegate int SwigDelegateOdStepFile_4([MarshalAs(UnmanagedType.LPWStr)] string fileName);
    public delegate int SwigDelegateOdStepFile_5(IntPtr pStream, bool saveLogFile);
    public delegate int SwigDelegateOdStepFile_6(IntPtr pStream);
    public delegate IntPtr SwigDelegateOdStepFile_7(int mode);
    public delegate IntPtr SwigDelegateOdStepFile_8();
    public delegate IntPtr SwigDelegateOdStepFile_9(IntPtr id);
}

}
