/*
 * Wraps a native schema instance for managed code. Each public method passes the stored native
 * pointer to an sdai_GlobalsPINVOKE entry, then throws any exception the native layer left
 * pending, and wraps any returned pointer in a managed type. The validation methods return
 * OdDAI_Logical values and cover global rules, uniqueness rules, instance reference domains and
 * the whole schema instance. The parameterless constructor also registers callbacks.
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, builds a
 * delegate for each one, and hands them all to the native object, so native code can call back
 * into those overrides through the SwigDirectorMethod wrappers. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {

/// <summary>
/// A subclass may override the virtual members listed in SwigDirectorConnect. Only instances made
/// with the parameterless constructor hand those overrides to the native object.
/// </summary>
public class OdDAI_SchemaInstance : OdDAI_SessionInstance {
  /// <summary>
  /// Holds this class's own native pointer, not the upcast one given to the base class. Because it
  /// is a HandleRef, the wrapper stays alive until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per callback slot, 0 to 21, and each stays null unless the subclass
  /// overrides the matching method. Keeping the delegates in fields keeps them reachable for as
  /// long as this wrapper is, while the native object holds them.
  /// </summary>
  private SwigDelegateOdDAI_SchemaInstance_0 swigDelegate0;
  private SwigDelegateOdDAI_SchemaInstance_1 swigDelegate1;
  private SwigDelegateOdDAI_SchemaInstance_2 swigDelegate2;
  private SwigDelegateOdDAI_SchemaInstance_3 swigDelegate3;
  private SwigDelegateOdDAI_SchemaInstance_4 swigDelegate4;
  private SwigDelegateOdDAI_SchemaInstance_5 swigDelegate5;
  private SwigDelegateOdDAI_SchemaInstance_6 swigDelegate6;
  private SwigDelegateOdDAI_SchemaInstance_7 swigDelegate7;
  private SwigDelegateOdDAI_SchemaInstance_8 swigDelegate8;
  private SwigDelegateOdDAI_SchemaInstance_9 swigDelegate9;
  private SwigDelegateOdDAI_SchemaInstance_10 swigDelegate10;
  private SwigDelegateOdDAI_SchemaInstance_11 swigDelegate11;
  private SwigDelegateOdDAI_SchemaInstance_12 swigDelegate12;
  private SwigDelegateOdDAI_SchemaInstance_13 swigDelegate13;
  private SwigDelegateOdDAI_SchemaInstance_14 swigDelegate14;
  private SwigDelegateOdDAI_SchemaInstance_15 swigDelegate15;
  private SwigDelegateOdDAI_SchemaInstance_16 swigDelegate16;
  private SwigDelegateOdDAI_SchemaInstance_17 swigDelegate17;
  private SwigDelegateOdDAI_SchemaInstance_18 swigDelegate18;
  private SwigDelegateOdDAI_SchemaInstance_19 swigDelegate19;
  private SwigDelegateOdDAI_SchemaInstance_20 swigDelegate20;
  private SwigDelegateOdDAI_SchemaInstance_21 swigDelegate21;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by OdDAI_SchemaInstance_SWIGUpcast, while
  /// swigCPtr keeps the unconverted one for this class's own calls. cMemoryOwn decides whether
  /// Dispose deletes the native object. Unlike the parameterless constructor, this one connects no
  /// callbacks.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_SchemaInstance(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef with a zero pointer, so callers can pass null through to
  /// native calls without a null check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_SchemaInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// second Dispose therefore finds a zero handle and deletes nothing, but base.Dispose still runs
  /// on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SchemaInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj reaches the native cast as a zero pointer through OdRxObject.getCPtr. The
  /// pending-exception check runs before the result is returned, so a failed cast throws instead of
  /// returning.
  /// </summary>
  public static OdDAI_SchemaInstance cast(OdRxObject pObj) {
    OdDAI_SchemaInstance ret = Helpers.GetRXObject<OdDAI_SchemaInstance>(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA(), the call goes to the ...SwigExplicit... entry;
  /// otherwise it goes to the plain one. A subclass override that calls base.isA() runs this code,
  /// sees its own override, and so reaches the explicit entry.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_isASwigExplicitOdDAI_SchemaInstance(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA, with swigMethodTypes0 matching queryX(OdRxClass). A null
  /// protocolClass is sent as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_queryXSwigExplicitOdDAI_SchemaInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Constructs SchemaInstance instance.
  public OdDAI_SchemaInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_SchemaInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {
      MemoryManager mgr = MemoryManager.GetMemoryManager();
      mgr.GetCurrentTransaction();
    }
  }

  public string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Renames target instance.
  public void rename(string name) {
    sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_rename(swigCPtr, name);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// @brief Retrieves native schema of target instance.
  public string nativeSchema() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_nativeSchema(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Retrieves models associated with target instance.
  public OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator associatedModels() {
    // Wraps the returned native array pointer in a new managed array object.
    OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_associatedModels(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addModel and removeModel pass the model's native pointer from OdDAI_Model.getCPtr, so a null
  /// model becomes a zero pointer.
  /// </summary>
  public void addModel(OdDAI_Model model) {
    sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_addModel(swigCPtr, OdDAI_Model.getCPtr(model));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeModel(OdDAI_Model model) {
    sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_removeModel(swigCPtr, OdDAI_Model.getCPtr(model));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// @brief Retrieves date of changes not yet reflected in the semantic validation result
  public OdTimeStamp changeDate() {
    OdTimeStamp ret = new OdTimeStamp(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_changeDate(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Retrieves date of validation_result
  public OdTimeStamp validationDate() {
    OdTimeStamp ret = new OdTimeStamp(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validationDate(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Retrieves validation result
  public OdDAI_Logical validationResult() {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validationResult(swigCPtr), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Retrieves validation level
  public int validationLevel() {
    // Returns the native int unchanged.
    int ret = sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validationLevel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Retrieves the OdDAI_Repository object that owns target SchemaInstance object.
  public OdDAI_Repository repository() {
    // Uses the __SWIG_0 native entry and wraps the resulting pointer as an OdDAI_Repository.
    OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_repository__SWIG_0(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxValue getAttr(string attrName) {
    // Same split as isA.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_getAttrSwigExplicitOdDAI_SchemaInstance(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates WHERE RULE with name ruleName (local rules of schemas referenced via USE are also taken into account) for specified arguments; actual parameters of the rule must be passed via aggregate aggr of OdAnsiString
  public OdDAI_Logical validateGlobalRule(string ruleName, OdDAI_ListOfOdAnsiString aggr) {
    // The three validateGlobalRule overloads map in order to the native entries __SWIG_0, __SWIG_1
    // and __SWIG_2. C# overload resolution on the argument types picks the entry.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateGlobalRule__SWIG_0(swigCPtr, ruleName, OdDAI_ListOfOdAnsiString.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates WHERE RULE with name ruleName (local rules of schemas referenced via USE are also taken into account) for specified arguments; actual parameters of the rule must be passed via aggregate aggr of OdDAI_WhereRule
  public OdDAI_Logical validateGlobalRule(string ruleName, OdDAI_ListOfWhereRule aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateGlobalRule__SWIG_1(swigCPtr, ruleName, OdDAI_ListOfWhereRule.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates WHERE RULE globalRule for specified arguments; actual parameters of the rule must be passed via aggregate aggr of OdDAI_WhereRule
  public OdDAI_Logical validateGlobalRule(OdDAI_GlobalRule globalRule, OdDAI_ListOfWhereRule aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateGlobalRule__SWIG_2(swigCPtr, OdDAI_GlobalRule.getCPtr(globalRule), OdDAI_ListOfWhereRule.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validate UNIQUE RULE with name ruleName for formal parameter entity, assuming that actual parameter value is supplied by aggregate aggr of elements of type OdDAI_NonPersistentList::nonPersistentListValuePtr (where the aggregate is built by previously validating all UNIQUE RULE nested subclauses).
  public OdDAI_Logical validateUniquenessRule(string ruleName, OdDAI_Entity entity, OdDAI_NonPersistentList aggr) {
    // The four validateUniquenessRule overloads map to __SWIG_0 through __SWIG_3. The name-based
    // overloads come first, and each two-argument form simply omits the aggregate pointer.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateUniquenessRule__SWIG_0(swigCPtr, ruleName, OdDAI_Entity.getCPtr(entity), OdDAI_NonPersistentList.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Similar to previous with the difference that the UNIQUE RULE may not have nested subclauses (`aggr' isn't needed then).
  public OdDAI_Logical validateUniquenessRule(string ruleName, OdDAI_Entity entity) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateUniquenessRule__SWIG_1(swigCPtr, ruleName, OdDAI_Entity.getCPtr(entity)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates UNIQUE RULE rule for formal parameter entity, assuming that actual parameter value is supplied by aggregate aggr of OdDAI_NonPersistentList::nonPersistentListValuePtr (where the aggregate is built by previously validating all UNIQUE RULE nested subclauses).
  public OdDAI_Logical validateUniquenessRule(OdDAI_UniquenessRule rule, OdDAI_Entity entity, OdDAI_NonPersistentList aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateUniquenessRule__SWIG_2(swigCPtr, OdDAI_UniquenessRule.getCPtr(rule), OdDAI_Entity.getCPtr(entity), OdDAI_NonPersistentList.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Similar to previous with the difference that the UNIQUE RULE may not have nested subclauses (`aggr' isn't needed then).
  public OdDAI_Logical validateUniquenessRule(OdDAI_UniquenessRule rule, OdDAI_Entity entity) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateUniquenessRule__SWIG_3(swigCPtr, OdDAI_UniquenessRule.getCPtr(rule), OdDAI_Entity.getCPtr(entity)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates instance references 'as a whole' if combined with aggregate instances that can't be validated in this schema (ISO 10303-11, 10.2).
  public OdDAI_Logical validateInstanceReferenceDomain(OdDAI_ApplicationInstance app, OdArray_OdDAI_Attribute__p_OdObjectsAllocator aggr) {
    // The two validateInstanceReferenceDomain overloads differ only in the aggregate type, and map
    // to __SWIG_0 and __SWIG_1.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateInstanceReferenceDomain__SWIG_0(swigCPtr, OdDAI_ApplicationInstance.getCPtr(app), OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates instance references 'as a whole' if combined with aggregate instances that can't be validated in this schema (ISO 10303-11, 10.2).
  public OdDAI_Logical validateInstanceReferenceDomain(OdDAI_ApplicationInstance app, OdDAI_ListOfOdAnsiString aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateInstanceReferenceDomain__SWIG_1(swigCPtr, OdDAI_ApplicationInstance.getCPtr(app), OdDAI_ListOfOdAnsiString.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Validates schema instance according to global rules and uniqueness rules as defined by ISO 10303-11.
  public OdDAI_Logical validateSchemaInstance() {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_validateSchemaInstance(swigCPtr), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdDAI_Boolean rather than the OdDAI_Logical used by the validation methods.
  /// </summary>
  public OdDAI_Boolean isValidationCurrent() {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_isValidationCurrent(swigCPtr), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief IP 8.2.3 (EXPRESS-specific entity): executes a query specified in EXPRESS syntax (expression); regardless of the return value the select list can be found (as a non-persistent aggregate) in destination; if the query if successful theEntity contains its result (in destination a status may be returned)
  public int SDAIQuery(string expression, SWIGTYPE_p_p_OdDAI__OdDAIObjectSDAI theEntity, OdDAI_NonPersistentList destination) {
    // theEntity wraps a pointer to a pointer, so the native side can store the result object
    // through it. The int result is returned unchanged, and destination is passed as its native
    // pointer.
    int ret = sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_SDAIQuery(swigCPtr, expression, SWIGTYPE_p_p_OdDAI__OdDAIObjectSDAI.getCPtr(theEntity), OdDAI_NonPersistentList.getCPtr(destination));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so it can run before any wrapper for
  /// that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// @brief Creates a new object of custom schema instance.
  public static OdDAI_SchemaInstance createObject() {
    // Static factory that gets its wrapper from Helpers.GetRXObject. It does not call
    // SwigDirectorConnect itself.
    OdDAI_SchemaInstance ret = Helpers.GetRXObject<OdDAI_SchemaInstance>(sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each overridable method in a fixed order, and creates a delegate only for those the
  /// runtime type overrides. For example, a subclass that overrides only getAttr(string) sets
  /// swigDelegate19 and leaves the other 21 fields null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_SchemaInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_SchemaInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_SchemaInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_SchemaInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_SchemaInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_SchemaInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_SchemaInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_SchemaInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_SchemaInstance_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_SchemaInstance_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_SchemaInstance_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_SchemaInstance_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_SchemaInstance_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_SchemaInstance_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads. Separate type arrays, such as
    // swigMethodTypes14 with string and swigMethodTypes15 with OdDAI_Entity, let reflection check
    // each overload on its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_SchemaInstance_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_SchemaInstance_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_SchemaInstance_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_SchemaInstance_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_SchemaInstance_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_SchemaInstance_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_SchemaInstance_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_SchemaInstance_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 delegates, including the null ones, are passed positionally, so each slot number must
    // match its position in this argument list.
    sdai_GlobalsPINVOKE.OdDAI_SchemaInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// GetMethod looks up the exact overload given by methodTypes on the runtime type. For a subclass
  /// that overrides isA(), DeclaringType is that subclass, so the result is true. Without an
  /// override, DeclaringType is OdDAI_SchemaInstance itself, and IsSubclassOf returns false for the
  /// same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SchemaInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the raw protocolClass pointer, calls the virtual queryX (which
  /// runs the subclass override), and returns the result's raw pointer. A null result goes back as
  /// zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none escapes into the native caller. OdError-family
  /// exceptions go to throw_native_OdError, and any other exception is passed as its ToString()
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the enum returned by drawableType() to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception the same way, then rethrow it. This gives
  /// every catch branch an exit, since the method must either return a pointer or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(id()).Handle;
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by the subSetAttributes and subWorldDraw overrides are not caught in these
  /// callbacks.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the raw vd pointer, wrapped as an OdGiViewportDraw, to the override and returns its
  /// flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null owning model goes back to the native side as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef as an OdDAI_Entity before calling the entity overload; the string overload
  /// above passes entityName directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue produced by the getAttr override, translating
  /// exceptions the same way as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, wraps its pointer with the first GetRXObject flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Delegate signatures follow the callbacks in slot order. Objects cross as IntPtr,
  /// drawableType's enum as int, flag results as uint, and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_1();
  public delegate void SwigDelegateOdDAI_SchemaInstance_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_SchemaInstance_3();
  public delegate bool SwigDelegateOdDAI_SchemaInstance_4();
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_5();
  public delegate void SwigDelegateOdDAI_SchemaInstance_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_7();
  public delegate uint SwigDelegateOdDAI_SchemaInstance_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_SchemaInstance_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_SchemaInstance_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_SchemaInstance_12();
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_13();
  public delegate bool SwigDelegateOdDAI_SchemaInstance_14(string entityName);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_16(string entityName);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_18();
  public delegate IntPtr SwigDelegateOdDAI_SchemaInstance_19(string attrName);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_20(string attrName);
  public delegate bool SwigDelegateOdDAI_SchemaInstance_21(IntPtr attribute);

  /// <summary>
  /// Parameter type lists that reflection uses to select exact overloads. An empty array matches
  /// the parameterless overload.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static private Type[] swigMethodTypes1 = new Type[] {  };
  static private Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static private Type[] swigMethodTypes3 = new Type[] {  };
  static private Type[] swigMethodTypes4 = new Type[] {  };
  static private Type[] swigMethodTypes5 = new Type[] {  };
  static private Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static private Type[] swigMethodTypes7 = new Type[] {  };
  static private Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  static private Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  static private Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes12 = new Type[] {  };
  static private Type[] swigMethodTypes13 = new Type[] {  };
  static private Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static private Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  static private Type[] swigMethodTypes18 = new Type[] {  };
  static private Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
}

}
