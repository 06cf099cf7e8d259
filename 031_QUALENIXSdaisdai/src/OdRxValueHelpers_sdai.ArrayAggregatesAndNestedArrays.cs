/*
 * Converts SDAI aggregate values to and from the kernel's OdRxValue, and reports the native type
 * name for each kind, by forwarding every call to a matching entry point in sdai_GlobalsPINVOKE.
 * These kinds include sets, bags, arrays and lists, rule and error-event pointer arrays, a
 * dictionary instance, and two-level string and select arrays. Most kinds get a triple of methods:
 * a create method that passes the managed wrapper's native pointer across and wraps the returned
 * OdRxValue pointer, a cast method that goes the other way, and a type-name query. The only shared
 * state the shown code touches is SWIGPendingException. The create methods, the type-name queries
 * and the helper-based casts read it after the native call and rethrow whatever the native side
 * left there. No data is kept between calls, so the methods have no required call order.
 */
namespace QUALENIX.Sdai.sdai {
  using System;
  
  public partial class OdRxValueHelpers_sdai : IDisposable {
    /// <summary>
    /// Asks native code for the type name of the array-of-number kind. The pending-exception check
    /// runs after the call, so a native failure becomes a managed throw rather than a returned
    /// string.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Number__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Number__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the set's raw native pointer to the native create entry, which returns an OdRxValue
    /// address. The pointer is the Handle taken from what getCPtr returns. Every OdDAI set, bag and
    /// array wrapper in this class is unwrapped this way.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Number__p(OdDAI_SetOfNumber from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Number__p(OdDAI_SetOfNumber.getCPtr(from).Handle);
      // A zero result maps to null, so a native create that yields nothing gives the caller null
      // rather than a wrapper over address zero. Any other address is wrapped with false as the
      // second argument, which is SWIG's memory-ownership flag, so this wrapper does not own the
      // native value.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      // The check follows the wrapping step. If native code raised an error, the wrapper built on
      // the line above is dropped and the retrieved exception is thrown instead of returned.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the OdRxValue's native pointer and wraps whatever the native cast returns in a new set
    /// wrapper, built directly with the ownership flag false. No zero-to-null mapping is applied to
    /// the result.
    /// </summary>
    private static OdDAI_SetOfNumber rxvalue_cast_sdai_OdDAI__Set_OdDAI__Number__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_SetOfNumber(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Number__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Same shape as every type-name query in this class: one native call, then the
    /// pending-exception check, then the string.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Number__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Number__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the create pattern of the number set. The Handle-unwrapped array pointer goes in, a
    /// zero result becomes null, otherwise a non-owning OdRxValue comes out, and the exception
    /// check comes last.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Enum__p(OdDAI_ArrayOfEnum from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Enum__p(OdDAI_ArrayOfEnum.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the enum-array wrapper directly from the native cast result, with the ownership flag
    /// false, like the set casts.
    /// </summary>
    private static OdDAI_ArrayOfEnum rxvalue_cast_sdai_OdDAI__Array_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ArrayOfEnum(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Type-name query for the enum array, in the shared call-then-check form.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Enum__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Enum__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bag create. Like the sets and arrays, it takes .Handle from getCPtr before the native call.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Boolean__p(OdDAI_BagOfBoolean from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Boolean__p(OdDAI_BagOfBoolean.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native bag pointer directly and without ownership. A change to the bag's wrapper
    /// constructor affects this line.
    /// </summary>
    private static OdDAI_BagOfBoolean rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_BagOfBoolean(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Boolean__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Boolean__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Here getCPtr's result is passed as is, without .Handle, unlike the OdDAI set, bag and array
    /// kinds. Swapping the two forms between kinds would not match the native entry's parameter.
    /// Otherwise the create steps are unchanged.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__WhereRulePtr(OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__WhereRulePtr(OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Does not call the array's constructor. It resolves the native pointer through
    /// Helpers.GetObject with both flags true, then checks for a pending native exception before
    /// returning, as the create methods do.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__WhereRulePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__WhereRulePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static string getNativeTypeName_sdai_OdArray_OdDAI__WhereRulePtr() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__WhereRulePtr();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the global-rule pointer array. Like the where-rule array, it passes getCPtr's
    /// result without .Handle.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__GlobalRulePtr(OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__GlobalRulePtr(OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors the where-rule cast, including the GetObject flags true and true. Keep the two in
    /// step if either changes.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__GlobalRulePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__GlobalRulePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static string getNativeTypeName_sdai_OdArray_OdDAI__GlobalRulePtr() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__GlobalRulePtr();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The dictionary instance is passed by getCPtr's result directly. A zero return again becomes
    /// null before the exception check.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__DictionaryInstance__p(OdDAI_DictionaryInstance from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__DictionaryInstance__p(OdDAI_DictionaryInstance.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The only cast here that goes through Helpers.GetRXObject instead of GetObject or a
    /// constructor. It passes flags false and true, and it checks for a pending exception
    /// afterwards.
    /// </summary>
    private static OdDAI_DictionaryInstance rxvalue_cast_sdai_OdDAI__DictionaryInstance__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdDAI_DictionaryInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DictionaryInstance>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__DictionaryInstance__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static string getNativeTypeName_sdai_OdDAI__DictionaryInstance__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__DictionaryInstance__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the two-level string array. Its pointer comes from getCPtr without .Handle, like
    /// the other OdArray kinds except the error-event array.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdAnsiString(OdArray_2d_OdAnsiString_OdObjectsAllocator from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdAnsiString(OdArray_2d_OdAnsiString_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wrapper is constructed with true as the ownership flag, as is the two-level select
    /// array. The OdDAI set, bag, list and single-level array casts pass false. The two-level
    /// wrapper is therefore the one that owns the native array it receives.
    /// </summary>
    private static OdArray_2d_OdAnsiString_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdAnsiString(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_2d_OdAnsiString_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdAnsiString(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    }

    /// <summary>
    /// Type-name query for the two-level string array.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdArray_OdAnsiString() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdAnsiString();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lists are passed by getCPtr's result without .Handle, unlike sets, bags and arrays. Every
    /// list create in this class follows that form.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAIObjectId__p(OdDAI_ListOfOdDAIObjectId from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAIObjectId__p(OdDAI_ListOfOdDAIObjectId.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning direct wrap of the native list pointer, with no helper lookup.
    /// </summary>
    private static OdDAI_ListOfOdDAIObjectId rxvalue_cast_sdai_OdDAI__List_OdDAIObjectId__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ListOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAIObjectId__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAIObjectId__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAIObjectId__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boolean set create. It uses .Handle and otherwise matches the number set exactly.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Boolean__p(OdDAI_SetOfBoolean from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Boolean__p(OdDAI_SetOfBoolean.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Direct, non-owning wrap of the boolean set returned by native code.
    /// </summary>
    private static OdDAI_SetOfBoolean rxvalue_cast_sdai_OdDAI__Set_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_SetOfBoolean(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Boolean__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Boolean__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for a list of select values. Its pointer is passed without .Handle, as with the other
    /// lists.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Select__p(OdDAI_ListOfSelect from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Select__p(OdDAI_ListOfSelect.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Direct, non-owning wrap of the select list.
    /// </summary>
    private static OdDAI_ListOfSelect rxvalue_cast_sdai_OdDAI__List_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ListOfSelect(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__Select__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Select__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the two-level select array. The pointer is passed as getCPtr returns it, and a
    /// zero result becomes null.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdDAI__Select(OdArray_2d_OdDAI_Select_OdObjectsAllocator from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdDAI__Select(OdArray_2d_OdDAI_Select_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning wrap (flag true), matching the two-level string array. The single-level select list
    /// above wraps with false.
    /// </summary>
    private static OdArray_2d_OdDAI_Select_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_2d_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    }

    private static string getNativeTypeName_sdai_OdArray_OdArray_OdDAI__Select() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdDAI__Select();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the list whose element type the name gives as Aggr__p. The list pointer goes in
    /// without .Handle.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Aggr__p__p(OdDAI_List_OdDAI_Aggr__p from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Aggr__p__p(OdDAI_List_OdDAI_Aggr__p.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Direct wrap with the ownership flag false, like the other list casts.
    /// </summary>
    private static OdDAI_List_OdDAI_Aggr__p rxvalue_cast_sdai_OdDAI__List_OdDAI__Aggr__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_List_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Aggr__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__Aggr__p__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Aggr__p__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Array counterpart of the aggregate list. Being an OdDAI array, it takes .Handle from getCPtr
    /// before the call.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Aggr__p__p(OdDAI_Array_OdDAI_Aggr__p from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Aggr__p__p(OdDAI_Array_OdDAI_Aggr__p.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning direct wrap of the aggregate array.
    /// </summary>
    private static OdDAI_Array_OdDAI_Aggr__p rxvalue_cast_sdai_OdDAI__Array_OdDAI__Aggr__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_Array_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Aggr__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Aggr__p__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Aggr__p__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the list whose element type the name gives as Entity__p. It uses getCPtr's result
    /// directly, as the other lists do.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Entity__p__p(OdDAI_List_OdDAI_Entity__p from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Entity__p__p(OdDAI_List_OdDAI_Entity__p.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning direct wrap of the entity list, with no exception check on this path.
    /// </summary>
    private static OdDAI_List_OdDAI_Entity__p rxvalue_cast_sdai_OdDAI__List_OdDAI__Entity__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_List_OdDAI_Entity__p(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Entity__p__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__Entity__p__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Entity__p__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boolean array create. It uses .Handle, as every OdDAI set, bag and array create here does.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Boolean__p(OdDAI_ArrayOfBoolean from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Boolean__p(OdDAI_ArrayOfBoolean.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Direct non-owning wrap of the boolean array.
    /// </summary>
    private static OdDAI_ArrayOfBoolean rxvalue_cast_sdai_OdDAI__Array_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ArrayOfBoolean(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Boolean__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Boolean__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the where-rule and global-rule arrays, this OdArray create takes .Handle from
    /// getCPtr. Match the native entry's parameter form when editing either kind.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__ErrorEventPtr__p(OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__ErrorEventPtr__p(OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same GetObject helper as the rule arrays, but with both flags false. Check what
    /// GetObject does with those flags before aligning this call with the rule casts.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Type-name query for the error-event array.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdDAI__ErrorEventPtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__ErrorEventPtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Create for the binary array. The pointer is Handle-unwrapped like the other OdDAI arrays, a
    /// zero result becomes null, and the exception check follows the wrapping.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Binary__p(OdDAI_Array_OdDAI_Binary from) {
      IntPtr result = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Binary__p(OdDAI_Array_OdDAI_Binary.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (result == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(result, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
