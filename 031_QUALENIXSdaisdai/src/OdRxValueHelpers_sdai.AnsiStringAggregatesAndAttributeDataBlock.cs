/*
 * Moves SDAI values between the managed wrappers and native OdRxValue boxes, covering aggregates
 * of binaries, logicals, booleans, enums, strings, selects, entity and aggregate pointers, as well
 * as session instances, SDAI objects and attribute data blocks. Each native type gets three
 * private static members: a create method, a cast method and a getNativeTypeName method. The
 * create method passes the wrapper's native pointer to sdai_GlobalsPINVOKE and wraps the OdRxValue
 * it returns. The cast method reads the native value back out of an OdRxValue into the matching
 * managed wrapper, and getNativeTypeName returns the name string the native side reports. Most
 * methods check sdai_GlobalsPINVOKE.SWIGPendingException right after the native call and rethrow
 * what it holds, and no method keeps any state between calls.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using QUALENIX.Kernel.TD_RootIntegrated;

public partial class OdRxValueHelpers_sdai : IDisposable {
  /// <summary>
  /// Only the native pointer behind the array wrapper crosses to native code, taken as the Handle
  /// of getCPtr. A zero return becomes null instead of a wrapper around a null pointer. A non-zero
  /// return is wrapped with the ownership argument false, so the OdRxValue wrapper is not treated
  /// as responsible for the native value.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Binary__p(OdArray_OdDAI_Binary_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Binary__p(OdArray_OdDAI_Binary_OdObjectsAllocator.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    // The pending check runs after the wrapper is built. If the native call recorded an exception,
    // Retrieve rethrows it here and the wrapper just made is never returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the create method above by asking native code for the binary array held in the
  /// OdRxValue. The result pointer goes straight into a new array wrapper with ownership false, and
  /// there is no zero check, so a null native result still yields a wrapper object rather than
  /// null.
  /// </summary>
  private static OdArray_OdDAI_Binary_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Binary__p(OdRxValue from) {
    OdArray_OdDAI_Binary_OdObjectsAllocator ret = new OdArray_OdDAI_Binary_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Binary__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call crosses into native code for the reported name, because the string is not cached on
  /// this side. The pending check still runs, so a failing lookup throws instead of returning a
  /// string.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Binary__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Binary__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same path as the binary array creator: the native handle goes in, a zero result
  /// gives null, and any other result gives a non-owning OdRxValue wrapper.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Logical__p(OdArray_OdDAI_Logical_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Logical__p(OdArray_OdDAI_Logical_OdObjectsAllocator.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a logical array wrapper with ownership
  /// false, then checks for a pending native exception before returning.
  /// </summary>
  private static OdArray_OdDAI_Logical_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Logical__p(OdRxValue from) {
    OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Logical__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name reported for the logical array pointer type and rethrows any
  /// pending native exception first.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Logical__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Logical__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the array creators, this passes getCPtr(from) to the native call directly, without
  /// reading its Handle. The zero-to-null rule and the non-owning wrapper are the same as for the
  /// arrays.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__SessionInstance__p(OdDAI_SessionInstance from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__SessionInstance__p(OdDAI_SessionInstance.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdDAI_SessionInstance rxvalue_cast_sdai_OdDAI__SessionInstance__p(OdRxValue from) {
    // Does not call a constructor. The native pointer and the two flags false and true go to
    // Helpers.GetRXObject, which decides how the session instance wrapper is produced. Any change
    // to these flags changes how that helper treats the result.
    OdDAI_SessionInstance ret = Helpers.GetRXObject<OdDAI_SessionInstance>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__SessionInstance__p(OdRxValue.getCPtr(from)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native name for the session instance pointer type. A pending native exception is
  /// rethrown in place of the name.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__SessionInstance__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__SessionInstance__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bag of enums is handed over by its native handle. A zero result becomes null, and any
  /// other pointer becomes a non-owning OdRxValue wrapper.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Enum__p(OdDAI_BagOfEnum from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Enum__p(OdDAI_BagOfEnum.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native bag pointer with ownership false and returns it as soon as the native call
  /// ends, with no pending exception check between the call and the return.
  /// </summary>
  private static OdDAI_BagOfEnum rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Enum__p(OdRxValue from) {
    OdDAI_BagOfEnum ret = new OdDAI_BagOfEnum(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Enum__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Returns the reported native name for the bag of enums pointer type after the usual pending
  /// exception check.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Enum__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Enum__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same create path for a bag of strings: the native handle goes in, and a zero result
  /// comes back as null.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdAnsiString__p(OdDAI_BagOfOdAnsiString from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdAnsiString__p(OdDAI_BagOfOdAnsiString.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the bag of enums cast, this returns the new non-owning wrapper straight after the native
  /// call, with no zero test and no pending exception check.
  /// </summary>
  private static OdDAI_BagOfOdAnsiString rxvalue_cast_sdai_OdDAI__Bag_OdAnsiString__p(OdRxValue from) {
    OdDAI_BagOfOdAnsiString ret = new OdDAI_BagOfOdAnsiString(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdAnsiString__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the bag of strings pointer type and rethrows any pending
  /// native exception.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__Bag_OdAnsiString__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdAnsiString__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue from an array of entity pointers. getCPtr(from) is passed without reading
  /// its Handle. The double-pointer creator further down takes the same managed array type but
  /// reads Handle.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Entity__p(OdArray_OdDAI_Entity__p_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Entity__p(OdArray_OdDAI_Entity__p_OdObjectsAllocator.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the entity pointer array back into a non-owning wrapper. The pending check runs before
  /// the wrapper is returned.
  /// </summary>
  private static OdArray_OdDAI_Entity__p_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Entity__p(OdRxValue from) {
    OdArray_OdDAI_Entity__p_OdObjectsAllocator ret = new OdArray_OdDAI_Entity__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Entity__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup for the single-pointer entity array type, kept apart from the double-pointer
  /// variant's lookup below.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Entity__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Entity__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue from an attribute data block through the by-value native entry. The
  /// managed input type is the same one the pointer-based creator below accepts; only the native
  /// function called differs.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__AttributeDataBlock(OdDAI_AttributeDataBlock from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__AttributeDataBlock(OdDAI_AttributeDataBlock.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The by-value cast wraps the result with ownership true. This is the only direct wrapper
  /// construction here that passes true, so this wrapper, unlike the others, is treated as owning
  /// the native block it receives.
  /// </summary>
  private static OdDAI_AttributeDataBlock rxvalue_cast_sdai_OdDAI__AttributeDataBlock(OdRxValue from) {
    OdDAI_AttributeDataBlock ret = new OdDAI_AttributeDataBlock(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__AttributeDataBlock(OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native name for the by-value attribute data block type, which is kept separate
  /// from the pointer type's name further down.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__AttributeDataBlock() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__AttributeDataBlock();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The set of enums follows the same handle-based create path, turning a zero result into null.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Enum__p(OdDAI_SetOfEnum from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Enum__p(OdDAI_SetOfEnum.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning set wrapper directly after the native cast, with no pending exception
  /// check.
  /// </summary>
  private static OdDAI_SetOfEnum rxvalue_cast_sdai_OdDAI__Set_OdDAI__Enum__p(OdRxValue from) {
    OdDAI_SetOfEnum ret = new OdDAI_SetOfEnum(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Enum__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Native type name for the set of enums pointer type, with pending exceptions rethrown before it
  /// is returned.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Enum__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Enum__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boxes the boolean array by its native handle. A zero result gives null and any other pointer a
  /// non-owning OdRxValue.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Boolean__p(OdArray_OdDAIboolean_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Boolean__p(OdArray_OdDAIboolean_OdObjectsAllocator.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native boolean array pointer with ownership false and checks for a pending native
  /// exception before handing it back.
  /// </summary>
  private static OdArray_OdDAIboolean_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Boolean__p(OdRxValue from) {
    OdArray_OdDAIboolean_OdObjectsAllocator ret = new OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Boolean__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the reported native name for the boolean array pointer type.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Boolean__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Boolean__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SDAI object's pointer directly, without reading Handle. The result follows the
  /// usual null-or-non-owning-wrapper rule.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__OdDAIObjectSDAI__p(OdDAI_OdDAIObjectSDAI from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__OdDAIObjectSDAI__p(OdDAI_OdDAIObjectSDAI.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the session instance cast, this routes the native pointer through Helpers.GetRXObject
  /// with the flags false and true instead of calling a constructor.
  /// </summary>
  private static OdDAI_OdDAIObjectSDAI rxvalue_cast_sdai_OdDAI__OdDAIObjectSDAI__p(OdRxValue from) {
    OdDAI_OdDAIObjectSDAI ret = Helpers.GetRXObject<OdDAI_OdDAIObjectSDAI>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__OdDAIObjectSDAI__p(OdRxValue.getCPtr(from)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native name lookup for the SDAI object pointer type, with the standard pending exception
  /// check.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__OdDAIObjectSDAI__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__OdDAIObjectSDAI__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boxes an array of aggregate pointers by the array's native handle. A zero result becomes null.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Aggr__p__p(OdArray_OdDAI_Aggr__p_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Aggr__p__p(OdArray_OdDAI_Aggr__p_OdObjectsAllocator.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the aggregate pointer array back into a non-owning wrapper, then rethrows any pending
  /// native exception.
  /// </summary>
  private static OdArray_OdDAI_Aggr__p_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Aggr__p__p(OdRxValue from) {
    OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Aggr__p__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the aggregate pointer array.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Aggr__p__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Aggr__p__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The set of strings goes in by its native handle, with the same zero-to-null handling as the
  /// other sets and bags.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Set_OdAnsiString__p(OdDAI_SetOfOdAnsiString from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdAnsiString__p(OdDAI_SetOfOdAnsiString.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the set wrapper with ownership false and returns it at once, without checking for a
  /// pending exception.
  /// </summary>
  private static OdDAI_SetOfOdAnsiString rxvalue_cast_sdai_OdDAI__Set_OdAnsiString__p(OdRxValue from) {
    OdDAI_SetOfOdAnsiString ret = new OdDAI_SetOfOdAnsiString(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdAnsiString__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Native name for the set of strings pointer type after the pending exception check.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__Set_OdAnsiString__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdAnsiString__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer-based creator for attribute data blocks. It accepts the same managed type as the
  /// by-value creator but calls a different native entry, so the two are not interchangeable on the
  /// native side.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__AttributeDataBlock__p(OdDAI_AttributeDataBlock from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__AttributeDataBlock__p(OdDAI_AttributeDataBlock.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdDAI_AttributeDataBlock rxvalue_cast_sdai_OdDAI__AttributeDataBlock__p(OdRxValue from) {
    // Unlike the by-value cast, this keeps the raw pointer first so it can be tested. A zero
    // pointer yields null, and a non-zero one becomes a non-owning wrapper.
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__AttributeDataBlock__p(OdRxValue.getCPtr(from));
    OdDAI_AttributeDataBlock ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeDataBlock(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__AttributeDataBlock__p() {
    // Returns the native name for the attribute data block pointer type, which is separate from
    // the by-value type's name.
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__AttributeDataBlock__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double-pointer variant for entity arrays. It reuses the single-pointer managed array type but
  /// reads Handle from getCPtr and calls its own native entry.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Entity__p__p(OdArray_OdDAI_Entity__p_OdObjectsAllocator from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Entity__p__p(OdArray_OdDAI_Entity__p_OdObjectsAllocator.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the value through the double-pointer native cast into the same managed array type as the
  /// single-pointer cast, with ownership false.
  /// </summary>
  private static OdArray_OdDAI_Entity__p_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Entity__p__p(OdRxValue from) {
    OdArray_OdDAI_Entity__p_OdObjectsAllocator ret = new OdArray_OdDAI_Entity__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Entity__p__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native name for the double-pointer entity array type, which is kept apart from the
  /// single-pointer name.
  /// </summary>
  private static string getNativeTypeName_sdai_OdArray_OdDAI__Entity__p__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Entity__p__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boxes an array of select values by its native handle. A zero result gives null.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Select__p(OdDAI_ArrayOfSelect from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Select__p(OdDAI_ArrayOfSelect.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the select array wrapper, built with ownership false, straight after the native cast,
  /// without a pending exception check.
  /// </summary>
  private static OdDAI_ArrayOfSelect rxvalue_cast_sdai_OdDAI__Array_OdDAI__Select__p(OdRxValue from) {
    OdDAI_ArrayOfSelect ret = new OdDAI_ArrayOfSelect(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Select__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Returns the reported native name for the select array pointer type.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__Array_OdDAI__Select__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdDAI__Select__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list of strings is passed as getCPtr(from) without reading Handle, unlike the string bag
  /// and set creators.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__List_OdAnsiString__p(OdDAI_ListOfOdAnsiString from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdAnsiString__p(OdDAI_ListOfOdAnsiString.getCPtr(from));
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native list pointer with ownership false and returns it directly, with no pending
  /// exception check.
  /// </summary>
  private static OdDAI_ListOfOdAnsiString rxvalue_cast_sdai_OdDAI__List_OdAnsiString__p(OdRxValue from) {
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdAnsiString__p(OdRxValue.getCPtr(from)), false);
    return ret;
  }

  /// <summary>
  /// Native type name for the list of strings pointer type, checked for pending exceptions.
  /// </summary>
  private static string getNativeTypeName_sdai_OdDAI__List_OdAnsiString__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdAnsiString__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boxes a bag of logicals by its native handle. A zero result becomes null, and any other
  /// pointer becomes a non-owning OdRxValue after the pending exception check.
  /// </summary>
  private static OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Logical__p(OdDAI_BagOfLogical from) {
    IntPtr retRes = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Logical__p(OdDAI_BagOfLogical.getCPtr(from).Handle);
    OdRxValue ret = (retRes == IntPtr.Zero) ? null : new OdRxValue(retRes, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
