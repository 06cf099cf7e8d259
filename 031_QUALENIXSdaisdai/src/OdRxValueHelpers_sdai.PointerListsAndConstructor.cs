/*
 * Moves SDAI values between managed proxy objects and native OdRxValue boxes by calling matching
 * entry points in sdai_GlobalsPINVOKE. Most native types get three methods: a create method that
 * boxes a proxy's native pointer into a new OdRxValue, a cast method that unboxes an OdRxValue
 * back into a proxy, and a method that returns the native type's name as a string. The methods
 * keep no managed state and do not call one another, so the native layer alone decides whether a
 * box or cast succeeds. After most calls, a native error held in SWIGPendingException is rethrown
 * as a managed exception before anything is returned. The public constructor makes one native
 * helper object and owns it.
 */
namespace QUALENIX.Sdai.sdai {
  public partial class OdRxValueHelpers_sdai : System.IDisposable {
    /// <summary>
    /// Unboxes the OdRxValue's native pointer into a Binary array proxy. The false second argument
    /// is the ownership flag, so the proxy is only a view and disposing it leaves the native array
    /// alone. Because new always yields an object, this never returns null, even when the native
    /// cast gives a zero pointer.
    /// </summary>
    private static OdDAI_Array_OdDAI_Binary rxvalue_cast_sdai_OdDAI__Array_OdDAI__Binary__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_Array_OdDAI_Binary(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Binary__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Takes no input, so the string it returns depends only on the native side's name for the
    /// Binary array pointer type.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Binary__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Binary__p();
      // A native failure cannot unwind into managed code, so it is stored as pending and rethrown
      // here on the calling thread. The check comes after the call, so ret is dropped whenever an
      // exception is pending.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an application instance: the proxy's handle goes to the native create call, which
    /// returns a pointer to a new OdRxValue or zero.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__ApplicationInstancePtr(OdDAI_ApplicationInstance from) {
      // getCPtr yields a HandleRef that is passed whole, which keeps the managed proxy reachable
      // until the native call returns.
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__ApplicationInstancePtr(OdDAI_ApplicationInstance.getCPtr(from));
      // A zero pointer means no value was made and maps to null. Otherwise the wrapper is built
      // with false, so it does not take ownership of the native OdRxValue.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      // The pending check runs after the wrapper is built, so on failure that wrapper is discarded
      // and the caller sees only the exception.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike most container casts in this class, which call a constructor directly, this cast
    /// hands the native pointer to Helpers.GetRXObject with both flags true and returns whatever
    /// object that helper builds.
    /// </summary>
    private static OdDAI_ApplicationInstance rxvalue_cast_sdai_OdDAI__ApplicationInstancePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      // The pending check follows the helper call, so a native failure raises an exception even if
      // GetRXObject has already returned an object.
      OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__ApplicationInstancePtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the native name of the application instance pointer type. The name query for each
    /// type is its own entry point and never reads any instance.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__ApplicationInstancePtr() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__ApplicationInstancePtr();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a Boolean list. The HandleRef is passed whole, as for the application instance, rather
    /// than through its Handle.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Boolean__p(OdDAI_ListOfBoolean from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Boolean__p(OdDAI_ListOfBoolean.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a non-owning list proxy straight from the native result. This cast has no pending
    /// check, so the caller gets the proxy even if the native side stored an error.
    /// </summary>
    private static OdDAI_ListOfBoolean rxvalue_cast_sdai_OdDAI__List_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ListOfBoolean(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Boolean__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Same pattern as the other name queries: make the native call, check for a pending error,
    /// then return the string.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__Boolean__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Boolean__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a two-dimensional ObjectId array. The same managed type is also accepted by the ___p
    /// variant further down, but the two call different native entry points.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdDAIObjectId(OdArray_2d_OdDAIObjectId_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdDAIObjectId(OdArray_2d_OdDAIObjectId_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unboxes into the two-dimensional ObjectId array proxy with no pending check afterwards.
    /// </summary>
    private static OdArray_2d_OdDAIObjectId_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdDAIObjectId(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      // This cast passes true as the ownership flag, unlike its ___p twin, which passes false. The
      // proxy returned here therefore owns the native array, and its disposal frees that memory.
      return new OdArray_2d_OdDAIObjectId_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdDAIObjectId(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    }

    /// <summary>
    /// Returns the native name tied to this entry point, which is separate from the name returned
    /// for the ___p variant even though both use one managed type.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdArray_OdDAIObjectId() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdDAIObjectId();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an array of object ids into a new OdRxValue and returns null when the native side
    /// returns zero.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAIObjectId__p(OdDAI_ArrayOfOdDAIObjectId from) {
      // Here .Handle takes the raw IntPtr out of the HandleRef, because this entry point is called
      // with the bare pointer. A bare IntPtr, unlike a HandleRef, does not by itself keep the
      // proxy reachable during the call.
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAIObjectId__p(OdDAI_ArrayOfOdDAIObjectId.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning view onto the unboxed id array, built directly from the native pointer.
    /// </summary>
    private static OdDAI_ArrayOfOdDAIObjectId rxvalue_cast_sdai_OdDAI__Array_OdDAIObjectId__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ArrayOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAIObjectId__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAIObjectId__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAIObjectId__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an array of smart pointers to where rules, passing the bare IntPtr through .Handle.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__WhereRulePtr__p(OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__WhereRulePtr__p(OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Goes through Helpers.GetObject with both flags false instead of a direct constructor. It is
    /// the generic GetObject, not the GetRXObject used for the application instance.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__WhereRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      // The pending check runs after the helper builds its result, so on failure that result is
      // discarded and the caller gets only the exception.
      OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__WhereRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name query for the where-rule smart-pointer array type.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdDAI__WhereRulePtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__WhereRulePtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an array of Logical values. Like the other array-of-element types, it passes the bare
    /// IntPtr from the HandleRef.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Logical__p(OdDAI_ArrayOfLogical from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Logical__p(OdDAI_ArrayOfLogical.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the unboxed Logical array pointer without taking ownership, so the native OdRxValue
    /// side keeps its lifetime.
    /// </summary>
    private static OdDAI_ArrayOfLogical rxvalue_cast_sdai_OdDAI__Array_OdDAI__Logical__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ArrayOfLogical(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Logical__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Name query for the Logical array type, following the same call-then-check order.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Logical__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Logical__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an array of smart pointers to attributes. A zero native result becomes null, and any
    /// stored error is thrown before return.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__AttributePtr__p(OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__AttributePtr__p(OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Routed through GetObject with both flags false, as for the where-rule and global-rule
    /// arrays. For these three smart-pointer arrays, the cast is followed by a pending check.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__AttributePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__AttributePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name query for the attribute smart-pointer array type.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdDAI__AttributePtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__AttributePtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes an array of smart pointers to global rules, passing the bare IntPtr through .Handle.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__GlobalRulePtr__p(OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__GlobalRulePtr__p(OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unboxes the global-rule array through the shared GetObject helper, then rethrows any stored
    /// native error.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__GlobalRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__GlobalRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static string getNativeTypeName_sdai_OdArray_OdDAI__GlobalRulePtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__GlobalRulePtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The const in the entry-point name is not mirrored on the managed side: the model array proxy
    /// is passed as is, and only its pointer crosses the boundary.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_const_OdArray_OdDAI__ModelPtr__p(OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_const_OdArray_OdDAI__ModelPtr__p(OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator.getCPtr(from).Handle);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Produces a non-owning model array proxy directly from the native pointer, with no pending
    /// check.
    /// </summary>
    private static OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator rxvalue_cast_sdai_const_OdArray_OdDAI__ModelPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_const_OdArray_OdDAI__ModelPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Name query for the const model array type.
    /// </summary>
    private static string getNativeTypeName_sdai_const_OdArray_OdDAI__ModelPtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_const_OdArray_OdDAI__ModelPtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a two-dimensional array of ANSI strings. The HandleRef is passed whole here, as it is
    /// for the other two-dimensional arrays.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdAnsiString___p(OdArray_2d_OdAnsiString_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdAnsiString___p(OdArray_2d_OdAnsiString_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unboxes into a non-owning two-dimensional string array proxy. A failed native cast still
    /// yields a proxy object, never null.
    /// </summary>
    private static OdArray_2d_OdAnsiString_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdAnsiString___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_2d_OdAnsiString_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdAnsiString___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdArray_OdArray_OdAnsiString___p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdAnsiString___p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parameter is an OdDAI_AttributeSet even though the entry point's name refers to a list
    /// of attribute pointers. Whatever proxy is passed, only its native pointer reaches the native
    /// layer.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__AttributePtr__p(OdDAI_AttributeSet from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__AttributePtr__p(OdDAI_AttributeSet.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an OdDAI_AttributeSet proxy over the unboxed pointer, without ownership.
    /// </summary>
    private static OdDAI_AttributeSet rxvalue_cast_sdai_OdDAI__List_OdDAI__AttributePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_AttributeSet(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__AttributePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__AttributePtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__AttributePtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a two-dimensional array of Select values into a new OdRxValue, or returns null when
    /// the native side returns zero.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdDAI__Select___p(OdArray_2d_OdDAI_Select_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdDAI__Select___p(OdArray_2d_OdDAI_Select_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a non-owning two-dimensional Select array proxy directly from the native cast result.
    /// </summary>
    private static OdArray_2d_OdDAI_Select_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdDAI__Select___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_2d_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdDAI__Select___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdArray_OdArray_OdDAI__Select___p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdDAI__Select___p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a list of where rules; unlike the where-rule smart-pointer array above, this passes
    /// the HandleRef whole.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__WhereRulePtr__p(OdDAI_ListOfWhereRule from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__WhereRulePtr__p(OdDAI_ListOfWhereRule.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unboxes the where-rule list into a proxy built directly with ownership false. This differs
    /// from the GetObject route used for the where-rule array.
    /// </summary>
    private static OdDAI_ListOfWhereRule rxvalue_cast_sdai_OdDAI__List_OdDAI__WhereRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_ListOfWhereRule(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__WhereRulePtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__WhereRulePtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__WhereRulePtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A second boxing path for the two-dimensional ObjectId array type. It takes the same managed
    /// type as the method near the top but calls its own ___p entry point.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdArray_OdDAIObjectId___p(OdArray_2d_OdDAIObjectId_OdObjectsAllocator from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdArray_OdDAIObjectId___p(OdArray_2d_OdDAIObjectId_OdObjectsAllocator.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the cast near the top for this managed type, this one passes false, so the returned
    /// proxy does not free the native array.
    /// </summary>
    private static OdArray_2d_OdDAIObjectId_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdArray_OdDAIObjectId___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdArray_2d_OdDAIObjectId_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdArray_OdDAIObjectId___p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Name query for the ___p variant of the two-dimensional ObjectId array.
    /// </summary>
    private static string getNativeTypeName_sdai_OdArray_OdArray_OdDAIObjectId___p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdArray_OdDAIObjectId___p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boxes a list of smart pointers to error events, passing the HandleRef whole.
    /// </summary>
    private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent from) {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent.getCPtr(from));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the unboxed error-event list pointer in a non-owning proxy, with no pending check.
    /// </summary>
    private static OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent rxvalue_cast_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
      return new OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    }

    /// <summary>
    /// Last name query of this group; it keeps the call-then-check order used throughout.
    /// </summary>
    private static string getNativeTypeName_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__ErrorEventPtr__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chaining to the pointer constructor with true makes this instance own the native helper that
    /// new_OdRxValueHelpers_sdai creates. The chained constructor runs before this body.
    /// </summary>
    public OdRxValueHelpers_sdai() : this(sdai_GlobalsPINVOKE.new_OdRxValueHelpers_sdai(), true) {
      // Because the chained constructor has already run, an exception thrown here leaves an owning
      // wrapper behind that the caller never receives.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
