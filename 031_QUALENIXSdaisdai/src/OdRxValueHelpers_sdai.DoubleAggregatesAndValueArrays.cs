/*
 * Links SDAI list, bag, array, GUID and handle types to the generic OdRxValue container. Each
 * native type gets three private static helpers: create hands a proxy's native pointer to a native
 * entry point and wraps the pointer it returns; cast turns an OdRxValue's pointer back into a
 * typed proxy; a third helper returns the native type name string. Every call goes through
 * sdai_GlobalsPINVOKE, and most helpers then check SWIGPendingException so an error recorded
 * during the native call is thrown as a managed exception. The helpers share no state and need no
 * call order.
 */
namespace QUALENIX.Sdai.sdai {

using global::System;
using global::System.Runtime.InteropServices;

public partial class OdRxValueHelpers_sdai : IDisposable {
  /// <summary>
  /// Passes the list's native pointer from getCPtr to the matching native create entry point and
  /// returns the OdRxValue it produces. Each non-null result is a freshly constructed managed
  /// wrapper, even when the same list is passed twice.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_double__p(OdDAI_ListOfDouble from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_double__p(OdDAI_ListOfDouble.getCPtr(from));
    // A zero pointer from native code becomes null instead of a wrapper around nothing. Otherwise
    // the OdRxValue is built with false as its second argument, which every create helper in this
    // class passes.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // This check runs after the wrapper is built. If the native side recorded an exception, the
    // new wrapper is dropped and the stored exception is thrown in place of a return value.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the create helper, this wraps whatever pointer the native cast returns without testing
  /// it for zero. A zero result therefore still yields a non-null OdDAI_ListOfDouble object. The
  /// bag and double-array casts below follow the same shape.
  /// </summary>
  private static OdDAI_ListOfDouble rxvalue_cast_sdai_OdDAI__List_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_ListOfDouble ret = new OdDAI_ListOfDouble(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Returns the name string the native side reports for this list type. It uses the same
  /// pending-exception check as the create helper.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__List_double__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_double__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same create pattern as the list helper: zero maps to null, and any other pointer is wrapped
  /// with false as the second argument.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__CompressedGUID(OdDAI_CompressedGUID from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__CompressedGUID(OdDAI_CompressedGUID.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdDAI_CompressedGUID rxvalue_cast_sdai_OdDAI__CompressedGUID(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // The GUID proxy is built with true as its second argument. Every other proxy constructed
    // directly in this class gets false. Under the usual SWIG proxy convention that flag marks the
    // proxy as owning the native object it wraps, so this proxy's lifetime governs that native
    // value.
    OdDAI_CompressedGUID ret = new OdDAI_CompressedGUID(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__CompressedGUID(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__CompressedGUID() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__CompressedGUID();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result follows the same zero-to-null rule as the list helper.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_double__p(OdDAI_BagOfDouble from) {
    // Calling .Handle passes the bare IntPtr taken from the handle wrapper that getCPtr returns,
    // rather than the wrapper itself. The double-array, Select__p, Enum__p and Number__p create
    // helpers use the same form.
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_double__p(OdDAI_BagOfDouble.getCPtr(from).Handle);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the cast result in a new OdDAI_BagOfDouble with false as the second argument. A zero
  /// pointer is not tested.
  /// </summary>
  private static OdDAI_BagOfDouble rxvalue_cast_sdai_OdDAI__Bag_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_BagOfDouble ret = new OdDAI_BagOfDouble(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Bag_double__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_double__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdArray_OdDAI_Number_OdObjectsAllocator has two helper triples: this one and the Number__p one
  /// further down. They call different native entry points, and this one passes getCPtr's result
  /// directly rather than its Handle.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Number(OdArray_OdDAI_Number_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Number(OdArray_OdDAI_Number_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the list and bag casts, the array casts check for a pending native exception before
  /// returning the new proxy.
  /// </summary>
  private static OdArray_OdDAI_Number_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Number(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Number_OdObjectsAllocator ret = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Number(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Number() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Number();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Binary arrays use the plain create pattern: the pointer goes straight from getCPtr, and a zero
  /// result gives null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Binary(OdArray_OdDAI_Binary_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Binary(OdArray_OdDAI_Binary_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAI_Binary_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Binary(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Binary_OdObjectsAllocator ret = new OdArray_OdDAI_Binary_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Binary(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Binary() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Binary();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles an array of aggregate pointers. Only the array proxy is passed, so the elements are
  /// left to the native side.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Aggr__p(OdArray_OdDAI_Aggr__p_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Aggr__p(OdArray_OdDAI_Aggr__p_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAI_Aggr__p_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Aggr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Aggr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Aggr__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Aggr__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double array is passed by its bare Handle, as in the bag helper. The OdRxValue is still
  /// null on a zero result.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_double__p(OdDAI_ArrayOfDouble from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_double__p(OdDAI_ArrayOfDouble.getCPtr(from).Handle);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast builds the proxy without a zero test or a pending-exception check, like the list and
  /// bag casts.
  /// </summary>
  private static OdDAI_ArrayOfDouble rxvalue_cast_sdai_OdDAI__Array_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_ArrayOfDouble ret = new OdDAI_ArrayOfDouble(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_double__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Array_double__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_double__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdArray_OdDAI_Select_OdObjectsAllocator is also served by the Select__p triple below. This
  /// variant passes getCPtr's result directly and reaches a separate native create entry point.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Select(OdArray_OdDAI_Select_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Select(OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAI_Select_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Select_OdObjectsAllocator ret = new OdArray_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Select() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Select();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array type OdArray_OdDAIboolean_OdObjectsAllocator is mapped here to the native
  /// Boolean-array entry points.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Boolean(OdArray_OdDAIboolean_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Boolean(OdArray_OdDAIboolean_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAIboolean_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Boolean(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAIboolean_OdObjectsAllocator ret = new OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Boolean(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Boolean() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Boolean();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Logical arrays use the same create and cast pattern as the Boolean arrays above.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Logical(OdArray_OdDAI_Logical_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Logical(OdArray_OdDAI_Logical_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAI_Logical_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Logical(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Logical(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Logical() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Logical();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The event is taken by ref because the native entry receives its pointer by reference and may
  /// replace or clear it. The caller's variable is updated to match afterwards.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__ErrorEventPtr__p(ref OdDAI_ErrorEvent from) {
    // A null event is sent as a zero pointer, so getCPtr is never called on null.
    global::System.IntPtr dummyPtr = (from == null) ? global::System.IntPtr.Zero : OdDAI_ErrorEvent.getCPtr(from).Handle;
    // Keeps the pointer as it was sent, so the finally block can tell whether the native call
    // changed it.
    global::System.IntPtr origdummyPtr = dummyPtr;
// The try/finally makes the write-back run even when the pending-exception check throws. The
// caller's reference then reflects what the native side left, whether or not an error occurred.
try {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__ErrorEventPtr__p(ref dummyPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
} finally {
    // There are three outcomes. Zero means the native side cleared the pointer, so from becomes
    // null. A different non-zero pointer is wrapped as a new OdDAI_ErrorEvent through GetRXObject.
    // An unchanged pointer leaves the caller's object as it was. For example, sending pointer p
    // and getting back q replaces from with a wrapper of q, while sending null and getting zero
    // back keeps null.
    if (dummyPtr == global::System.IntPtr.Zero)
        from = null;
    else if (dummyPtr != origdummyPtr)
        from = (OdDAI_ErrorEvent)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ErrorEvent>(dummyPtr, true, true);
}
  }

  private static OdDAI_ErrorEvent rxvalue_cast_sdai_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // Rather than calling a proxy constructor, this passes the returned pointer to
    // Helpers.GetRXObject with both flags true and casts the result to OdDAI_ErrorEvent. These are
    // the same flags the write-back in the create helper uses.
    OdDAI_ErrorEvent ret = (OdDAI_ErrorEvent)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ErrorEvent>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__ErrorEventPtr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__ErrorEventPtr__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__ErrorEventPtr__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer variant of the Select array passes the bare Handle to its own native entry point.
  /// It still maps a zero result to null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Select__p(OdArray_OdDAI_Select_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Select__p(OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(from).Handle);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same managed type as the non-pointer Select cast. Only the native entry point
  /// differs.
  /// </summary>
  private static OdArray_OdDAI_Select_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Select_OdObjectsAllocator ret = new OdArray_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Select__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Select__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum arrays are handled only through this pointer variant, which passes the bare Handle.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Enum__p(OdArray_OdDAI_Enum_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Enum__p(OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(from).Handle);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdDAI_Enum_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Enum_OdObjectsAllocator ret = new OdArray_OdDAI_Enum_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__Enum__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Enum__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arrays of smart model pointers are passed by getCPtr directly, like the other plain array
  /// helpers.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__ModelPtr(OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__ModelPtr(OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__ModelPtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // This result comes from Helpers.GetObject rather than GetRXObject or a constructor, with both
    // flags true, and is then cast to the array type.
    OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator ret = (OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__ModelPtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdArray_OdDAI__ModelPtr() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__ModelPtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse attributes are passed by getCPtr directly. A zero result becomes null, as in the other
  /// create helpers.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__InverseAttribute__p(OdDAI_InverseAttribute from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__InverseAttribute__p(OdDAI_InverseAttribute.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdDAI_InverseAttribute rxvalue_cast_sdai_OdDAI__InverseAttribute__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // Uses GetRXObject with false as its first flag, where the ErrorEvent cast passes true. The
    // remaining flag is true in both.
    OdDAI_InverseAttribute ret = (OdDAI_InverseAttribute)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__InverseAttribute__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__InverseAttribute__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__InverseAttribute__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second helper triple for the Number array. It passes the bare Handle and calls the Number__p
  /// native entry points instead of the Number ones used above.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Number__p(OdArray_OdDAI_Number_OdObjectsAllocator from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Number__p(OdArray_OdDAI_Number_OdObjectsAllocator.getCPtr(from).Handle);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Number array proxy with false as the second argument, then checks for a pending
  /// native exception.
  /// </summary>
  private static OdArray_OdDAI_Number_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Number__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdArray_OdDAI_Number_OdObjectsAllocator ret = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Number__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the pointer form, which has its own entry point separate from
  /// the Number name helper.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Number__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Number__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
