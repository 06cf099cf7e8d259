/*
 * Wraps a native SDAI model object for managed code. Each public method forwards to a matching
 * entry in sdai_GlobalsPINVOKE using the stored native handle, wraps any returned pointer in a
 * managed object, and rethrows any exception the native call left pending. The class also works in
 * the other direction: the parameterless constructor runs SwigDirectorConnect, which gives the
 * native object one delegate for each overridable method a subclass actually overrides, so native
 * virtual calls reach C# code through the SwigDirectorMethod bridges. The swigMethodTypes arrays,
 * delegate types, delegate fields and director_connect argument order all share one slot index;
 * for example, slot 19 is getAttr(string) in every one of them.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_Model : OdDAI_SessionInstance {
  /// <summary>
  /// Native pointer typed as this class. HandleRef ties it to this wrapper, so the wrapper is not
  /// finalized while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// OdDAI_Model_SWIGUpcast, while this class keeps cPtr itself for its own calls, and cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so subclass overrides are not reached from native calls on objects built
  /// through it alone.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Model(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Model_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it also accepts null. A null wrapper maps to a zero handle, so passing null
  /// becomes a native null pointer; SwigDirectorMethodowningModel depends on this.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so that two threads disposing at the same moment cannot both delete the native object.
  /// The ownership flag is cleared before delete_OdDAI_Model and the handle is zeroed afterwards,
  /// so a second Dispose finds a zero handle and goes straight to the base. A wrapper that never
  /// owned its pointer only drops the handle and deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including when the handle was already zero, so the base class
      // cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast with new. It hands the native pointer of pObj to OdDAI_Model_cast and
  /// wraps whatever pointer comes back as an OdDAI_Model.
  /// </summary>
  public static new OdDAI_Model cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Model_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure during the call is stored as a pending exception instead of being thrown
    // across the boundary. This check rethrows it on the managed side before the result is used,
    // and every forwarding method below repeats the same step right after its native call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and with no instance, so it returns the class descriptor without touching any native
  /// model object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Model_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method runs both when isA is called on a plain model and when an override calls
  /// base.isA(). If a subclass overrides isA, the virtual native entry would dispatch back through
  /// the director into that override and recurse, so the explicit OdDAI_Model entry is called
  /// instead. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_Model_isASwigExplicitOdDAI_Model(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Model_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, checking for queryX(OdRxClass) through swigMethodTypes0;
  /// protocolClass goes to native code as its pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_Model_queryXSwigExplicitOdDAI_Model(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Model_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private object locker = new object();

  /// <summary>
  /// Creates a new native model and passes true, so this wrapper owns it and Dispose will delete
  /// it. The pending check comes before SwigDirectorConnect, so a failed creation is rethrown
  /// before any delegates are handed to the native object.
  /// </summary>
  public OdDAI_Model() : this(sdai_GlobalsPINVOKE.new_OdDAI_Model(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Has to run after the native object exists, because it passes swigCPtr to director_connect.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Sets up the native model with its name, its schema given by name, and its repository. The
  /// overload below takes a schema object instead of a schema name.
  /// </summary>
  public void initialize(string name, string schemaName, OdDAI_Repository repo) {
    sdai_GlobalsPINVOKE.OdDAI_Model_initialize__SWIG_0(swigCPtr, name, schemaName, OdDAI_Repository.getCPtr(repo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize(string name, OdDAI_Schema schema, OdDAI_Repository repo) {
    sdai_GlobalsPINVOKE.OdDAI_Model_initialize__SWIG_1(swigCPtr, name, OdDAI_Schema.getCPtr(schema), OdDAI_Repository.getCPtr(repo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Model_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Repository repository() {
    OdDAI_Repository ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Model_repository(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void renameModel(string modelName) {
    sdai_GlobalsPINVOKE.OdDAI_Model_renameModel(swigCPtr, modelName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up the entity definition by name in the native model and wraps the returned pointer as
  /// an OdDAI_Entity.
  /// </summary>
  public OdDAI_Entity getEntityDefinition(string entityName) {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Model_getEntityDefinition(swigCPtr, entityName), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the schema object the model was set up with; underlyingSchemaName below returns only
  /// its name as a string.
  /// </summary>
  public OdDAI_Schema underlyingSchema() {
    OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_Model_underlyingSchema(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string underlyingSchemaName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Model_underlyingSchemaName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pointer results, the native value pointer is wrapped with a plain OdRxValue
  /// constructor instead of through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr picks the explicit or virtual native entry the same way.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19)) ? sdai_GlobalsPINVOKE.OdDAI_Model_getAttrSwigExplicitOdDAI_Model(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Model_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolves database handle h to the id of the instance stored under it, wrapping the returned
  /// pointer directly in a new OdDAIObjectId.
  /// </summary>
  public OdDAIObjectId getEntityInstance(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle h) {
    OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_Model_getEntityInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(h)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads create an application instance, one from an entity definition object and one
  /// from an entity type name given as a string.
  /// </summary>
  public OdDAI_ApplicationInstance createEntityInstance(OdDAI_Entity entityDef) {
    OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_Model_createEntityInstance__SWIG_0(swigCPtr, OdDAI_Entity.getCPtr(entityDef)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ApplicationInstance createEntityInstance(string entityTypeName) {
    OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_Model_createEntityInstance__SWIG_1(swigCPtr, entityTypeName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds inst to the model and returns the id wrapper built from the native result.
  /// insertEntityInstance below does the same but passes a handle chosen by the caller.
  /// </summary>
  public OdDAIObjectId appendEntityInstance(OdDAI_ApplicationInstance inst) {
    OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_Model_appendEntityInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(inst)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIObjectId insertEntityInstance(OdDAI_ApplicationInstance instanceToInsert, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle insertHandle) {
    OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_Model_insertEntityInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(instanceToInsert), QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(insertHandle)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void deleteInstance(OdDAI_ApplicationInstance inst) {
    sdai_GlobalsPINVOKE.OdDAI_Model_deleteInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(inst));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other pointer results, the iterator is wrapped with Helpers.GetObject instead of
  /// GetRXObject.
  /// </summary>
  public OdDAI_InstanceIterator newIterator() {
    OdDAI_InstanceIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_InstanceIterator>(sdai_GlobalsPINVOKE.OdDAI_Model_newIterator(swigCPtr), true, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the extent as an OdDAI_EntityExtent object. The getEntityExtent overloads below return
  /// the set of instance ids instead.
  /// </summary>
  public OdDAI_EntityExtent getEntityExtent_(string entityName) {
    OdDAI_EntityExtent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EntityExtent>(sdai_GlobalsPINVOKE.OdDAI_Model_getEntityExtent_(swigCPtr, entityName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper, so callers must check the result for
  /// null. The string overload below behaves the same way.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId getEntityExtent(OdDAI_Entity entityDef) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Model_getEntityExtent__SWIG_0(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    OdDAI_SetOfOdDAIObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_SetOfOdDAIObjectId(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_SetOfOdDAIObjectId getEntityExtent(string entityName) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Model_getEntityExtent__SWIG_1(swigCPtr, entityName);
    OdDAI_SetOfOdDAIObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_SetOfOdDAIObjectId(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes through the native success flag. The second overload takes the entity definition object
  /// instead of its name.
  /// </summary>
  public bool unloadEntityExtent(string entityName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Model_unloadEntityExtent__SWIG_0(swigCPtr, entityName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unloadEntityExtent(OdDAI_Entity entityDef) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Model_unloadEntityExtent__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to SdaiAccessMode without a range check, so a value with no matching
  /// member still comes back as that number.
  /// </summary>
  public SdaiAccessMode mode() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Model_mode(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (SdaiAccessMode)ret;
  }

  public void closeModel() {
    sdai_GlobalsPINVOKE.OdDAI_Model_closeModel__SWIG_0(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void promoteModelToReadWrite() {
    sdai_GlobalsPINVOKE.OdDAI_Model_promoteModelToReadWrite(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int entityInstancesCount() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Model_entityInstancesCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the query expression against the native model, with theEntity passed as a
  /// pointer-to-pointer wrapper and destination as the list. The native int result is returned
  /// unchanged.
  /// </summary>
  public int SDAIQuery(string expression, SWIGTYPE_p_p_OdDAI__OdDAIObjectSDAI theEntity, OdDAI_NonPersistentList destination) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Model_SDAIQuery(swigCPtr, expression, SWIGTYPE_p_p_OdDAI__OdDAIObjectSDAI.getCPtr(theEntity), OdDAI_NonPersistentList.getCPtr(destination));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdResult without a range check, in the same way mode casts its
  /// result.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult recalcInverseAttributes() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Model_recalcInverseAttributes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags below are read live from the native model on every call; nothing is cached on the
  /// managed side.
  /// </summary>
  public bool getIsLoading() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Model_getIsLoading(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIsWriting() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Model_getIsWriting(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs only a raw pointer, not a wrapper, and hides the base version with new.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Model_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that goes through OdDAI_Model_createObject and GetRXObject. This method itself
  /// never calls SwigDirectorConnect, unlike the parameterless constructor.
  /// </summary>
  public static OdDAI_Model createObject() {
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Model_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Each delegate type matches one native callback signature, with wrappers passed as IntPtr and
    /// names passed as string. The number suffix is the slot index shared with the swigDelegate
    /// fields and the swigMethodTypes arrays.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_Model_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Model_1();
  public delegate void SwigDelegateOdDAI_Model_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Model_3();
  public delegate bool SwigDelegateOdDAI_Model_4();
  public delegate IntPtr SwigDelegateOdDAI_Model_5();
  public delegate void SwigDelegateOdDAI_Model_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Model_7();
  public delegate uint SwigDelegateOdDAI_Model_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Model_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Model_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Model_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Model_12();
  public delegate IntPtr SwigDelegateOdDAI_Model_13();
  public delegate bool SwigDelegateOdDAI_Model_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Model_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Model_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Model_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Model_18();
  public delegate IntPtr SwigDelegateOdDAI_Model_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Model_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Model_21(IntPtr attribute);

  /// <summary>
  /// Kept in fields so the delegates stay referenced as long as this object lives. A delegate
  /// handed only to native code could be garbage collected while native code still calls it. Slots
  /// whose method is not overridden stay null.
  /// </summary>
  private SwigDelegateOdDAI_Model_0 swigDelegate0;
  private SwigDelegateOdDAI_Model_1 swigDelegate1;
  private SwigDelegateOdDAI_Model_2 swigDelegate2;
  private SwigDelegateOdDAI_Model_3 swigDelegate3;
  private SwigDelegateOdDAI_Model_4 swigDelegate4;
  private SwigDelegateOdDAI_Model_5 swigDelegate5;
  private SwigDelegateOdDAI_Model_6 swigDelegate6;
  private SwigDelegateOdDAI_Model_7 swigDelegate7;
  private SwigDelegateOdDAI_Model_8 swigDelegate8;
  private SwigDelegateOdDAI_Model_9 swigDelegate9;
  private SwigDelegateOdDAI_Model_10 swigDelegate10;
  private SwigDelegateOdDAI_Model_11 swigDelegate11;
  private SwigDelegateOdDAI_Model_12 swigDelegate12;
  private SwigDelegateOdDAI_Model_13 swigDelegate13;
  private SwigDelegateOdDAI_Model_14 swigDelegate14;
  private SwigDelegateOdDAI_Model_15 swigDelegate15;
  private SwigDelegateOdDAI_Model_16 swigDelegate16;
  private SwigDelegateOdDAI_Model_17 swigDelegate17;
  private SwigDelegateOdDAI_Model_18 swigDelegate18;
  private SwigDelegateOdDAI_Model_19 swigDelegate19;
  private SwigDelegateOdDAI_Model_20 swigDelegate20;
  private SwigDelegateOdDAI_Model_21 swigDelegate21;

  /// <summary>
  /// For each of the 22 slots, a delegate is created only when the runtime type overrides that
  /// method with exactly the listed parameter types. The two overloads of isInstanceOf, isKindOf
  /// and testAttr are told apart by their swigMethodTypes arrays. All 22 fields, null or not, are
  /// then passed in slot order, so adding or moving a slot must change the delegate type, field,
  /// types array and argument position together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Model_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Model_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Model_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Model_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Model_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Model_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Model_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Model_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Model_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Model_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Model_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Model_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Model_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Model_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Model_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Model_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Model_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Model_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Model_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Model_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Model_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Model_21(SwigDirectorMethodtestAttr__SWIG_1);

    sdai_GlobalsPINVOKE.OdDAI_Model_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up methodName with exact parameter types on the runtime type, including public and
  /// non-public instance methods. It reports whether the method found is declared in a strict
  /// subclass of OdDAI_Model. For a plain OdDAI_Model, the declaring type is OdDAI_Model or one of
  /// its bases, so the result is false; for class MyModel : OdDAI_Model overriding isA(), it is
  /// MyModel, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Model));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge. The raw protocolClass pointer is wrapped, the virtual queryX runs
  /// the subclass override, and the result goes back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = isA();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to leave this callback into native code, so each one is reported
  /// through sdai_Globals instead. The typed Od errors go through throw_native_OdError, and
  /// anything else goes through throw_native_exception_string as its ToString text. setGsNode and
  /// subViewportDraw below follow the same pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is handed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = isPersistent();
    return ret;
  }

  /// <summary>
  /// Runs inside a Func so that every path either returns a handle or throws. After reporting an
  /// error through sdai_Globals, the exception is rethrown; C# requires this, because a catch that
  /// fell through would leave the lambda with no return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (Exception e) { sdai_Globals.throw_native_exception_string(e.ToString());
throw e; } } ))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Returns the override's uint flags unchanged. Unlike copyFrom, exceptions from this override
  /// and the other value-returning bridges without a try block are not caught here.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    uint ret = subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
    return ret;
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    bool ret = subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
    return ret;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// OdDAI_Model.getCPtr turns a null result from owningModel into a zero handle, so native code
  /// receives a null pointer rather than an error.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = OdDAI_Model.getCPtr(owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Slots 14 and 15 bridge the two isInstanceOf overloads: this one passes the entity name through
  /// as a string, and the next wraps the native entity pointer first. The isKindOf pair below is
  /// split the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = isInstanceOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// The override's entity result goes back to native code as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Uses the same Func shape as SwigDirectorMethodid: the override's OdRxValue result goes back as
  /// its raw handle, and errors are reported to native code before being rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return ret.Handle; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e);
    throw e; }
  catch (Exception e) { sdai_Globals.throw_native_exception_string(e.ToString());
throw e; } } ))();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    bool ret = testAttr(attrName);
    return ret;
  }

  /// <summary>
  /// Unlike the other bridges, this one wraps the attribute pointer with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find each override by exact signature;
  /// an empty array means a method with no parameters. Slots 10 and 11 share the OdGiViewportDraw
  /// list and differ only by method name. Slots 14 and 16, 15 and 17, and 19 and 20 also share
  /// lists in the same way.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes18 = new Type[]{};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDAI_Attribute)};
}

}
