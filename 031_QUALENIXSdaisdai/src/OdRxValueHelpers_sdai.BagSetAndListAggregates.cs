/*
 * Bridges SDAI aggregate containers (bags, sets, lists and arrays of logicals, numbers, binaries,
 * selects, enums, object ids, strings and nested aggregates, plus two OdArray smart-pointer
 * arrays) to the kernel's OdRxValue by forwarding to native entry points in sdai_GlobalsPINVOKE.
 * Most aggregate types get three methods: a create that boxes an aggregate into a new OdRxValue, a
 * cast that reads the aggregate back out of one, and one that returns the native type name string.
 * Data crosses only as native pointers: the managed argument is reduced to a pointer with getCPtr,
 * the native side returns a pointer, and a new managed wrapper is built around it. No state is
 * kept between calls apart from SWIG's pending-exception slot, which most methods check right
 * after the native call.
 */
namespace QUALENIX.Sdai.sdai {
using System;

public partial class OdRxValueHelpers_sdai : global::System.IDisposable {

  /// <summary>
  /// Unboxes a bag of logicals from an OdRxValue: the value's native pointer goes to the native
  /// cast, and the pointer it returns is wrapped in a new OdDAI_BagOfLogical with the false flag,
  /// which in SWIG wrappers means the managed object does not own the native one.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_BagOfLogical rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // There is no zero check here, unlike the create methods, so a zero pointer from the native
    // cast still yields a non-null wrapper around a zero handle. This method also does not consult
    // the pending-exception flag before returning.
    global::QUALENIX.Sdai.sdai.OdDAI_BagOfLogical ret = new global::QUALENIX.Sdai.sdai.OdDAI_BagOfLogical(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Asks the native layer for the type name string it associates with a bag of logicals. The
    /// string comes back marshalled from native code, and nothing is cached, so each call crosses
    /// the interop boundary again.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Logical__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Logical__p();
      // SWIG records an exception raised on the native side in a pending slot instead of unwinding
      // through the interop frame; Retrieve takes it out and it is rethrown here, so the caller
      // sees the native error rather than a possibly meaningless string.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a set of object ids into a newly created native OdRxValue and returns a managed wrapper
  /// for it, or null when the native side returns no value.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAIObjectId__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId from) {
    // Only the raw IntPtr inside the HandleRef is passed here, so the native entry point receives
    // a plain pointer instead of a handle reference that the marshaller would keep alive for the
    // duration of the call.
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAIObjectId__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId.getCPtr(from).Handle);
    // A zero pointer maps to null; for example, if the native create returns IntPtr.Zero, ret
    // stays null and the exception check below still runs. A non-zero pointer is wrapped with the
    // false flag, so disposing the wrapper does not free the native value.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // The check runs after ret has been built, so when a native exception is pending the freshly
    // built wrapper is simply dropped and the exception propagates instead of a value being
    // returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a set of object ids back out of an OdRxValue; like the other constructor-based casts it
  /// neither tests for a zero pointer nor checks the pending-exception flag.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId rxvalue_cast_sdai_OdDAI__Set_OdDAIObjectId__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAIObjectId__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a set of object ids, rethrowing any native exception
    /// recorded during the call.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Set_OdDAIObjectId__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAIObjectId__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a list of enum values into a new OdRxValue; null comes back when the native create
  /// yields a zero pointer.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Enum__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfEnum from) {
    // Unlike the set and bag creates, this one passes the HandleRef itself, which the interop
    // marshaller keeps reachable until the native call returns.
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Enum__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfEnum.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a list of enum values; the pointer from the native cast is wrapped directly and
  /// returned without a zero check or exception check.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ListOfEnum rxvalue_cast_sdai_OdDAI__List_OdDAI__Enum__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ListOfEnum ret = new global::QUALENIX.Sdai.sdai.OdDAI_ListOfEnum(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Enum__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name string for a list of enums, with the usual pending-exception
    /// rethrow after the call.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__List_OdDAI__Enum__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Enum__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes an OdArray of ErrorEvent smart pointers into a new OdRxValue, passing the HandleRef so
  /// the array wrapper stays reachable across the native call.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__ErrorEventPtr(global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__ErrorEventPtr(global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // Checked after the null mapping, so a native failure surfaces as an exception even when ret
    // is null.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the constructor-based casts, the OdArray result is obtained through Helpers.GetObject
  /// instead of a direct constructor call.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__ErrorEventPtr(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // The native cast pointer and two true flags go to Helpers.GetObject, which decides how the
    // managed wrapper is produced; its behaviour is defined in the kernel helpers, not here.
    global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__ErrorEventPtr(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
    // This cast, like the Attribute one, checks the pending-exception slot, so a native error
    // during the cast is rethrown instead of the wrapper being returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for the ErrorEvent smart-pointer array; a pending native
    /// exception is rethrown before the string is returned.
    /// </summary>
    static private string getNativeTypeName_sdai_OdArray_OdDAI__ErrorEventPtr() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__ErrorEventPtr();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes an OdArray of Attribute smart pointers into a new OdRxValue, mapping a zero result to
  /// null and then rethrowing any pending native exception.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdArray_OdDAI__AttributePtr(global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__AttributePtr(global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes the Attribute smart-pointer array through Helpers.GetObject with the same two true
  /// flags as the ErrorEvent cast, then checks for a pending native exception.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__AttributePtr(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__AttributePtr(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for the Attribute smart-pointer array, rethrowing any native
    /// exception left pending by the call.
    /// </summary>
    static private string getNativeTypeName_sdai_OdArray_OdDAI__AttributePtr() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__AttributePtr();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a set of aggregate pointers into an OdRxValue; the raw IntPtr from the HandleRef is what
  /// reaches the native create.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Aggr__p__p(global::QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Aggr__p__p(global::QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a set of aggregate pointers out of an OdRxValue by wrapping the native cast result
  /// directly, with no zero or exception check.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p rxvalue_cast_sdai_OdDAI__Set_OdDAI__Aggr__p__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p ret = new global::QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Aggr__p__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a set of aggregate pointers, with the standard
    /// pending-exception rethrow.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Aggr__p__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Aggr__p__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a bag of aggregate pointers into an OdRxValue; a zero native result becomes null, and a
  /// pending native exception is thrown in preference to returning.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Aggr__p__p(global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Aggr__p__p(global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a bag of aggregate pointers into a new OdDAI_Bag_OdDAI_Aggr__p wrapper built with the
  /// false flag.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Aggr__p__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p ret = new global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Aggr__p__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name string for a bag of aggregate pointers.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Aggr__p__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Aggr__p__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a bag of binary values into an OdRxValue, passing the raw pointer of the bag and
  /// wrapping a non-zero result without ownership.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Binary__p(global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Binary__p(global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a bag of binary values; the returned wrapper is non-null even if the native cast
  /// produced a zero pointer.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Binary__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary ret = new global::QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Binary__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a bag of binaries, rethrowing a pending native exception
    /// first.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Binary__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Binary__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a bag of numbers into a new OdRxValue, or returns null when the native create returns a
  /// zero pointer.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfNumber from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfNumber.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a bag of numbers by wrapping the native cast pointer in a new OdDAI_BagOfNumber.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_BagOfNumber rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_BagOfNumber ret = new global::QUALENIX.Sdai.sdai.OdDAI_BagOfNumber(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a bag of numbers.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Number__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Number__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a set of logicals into an OdRxValue, following the same raw-pointer, null-on-zero and
  /// exception-check steps as the other set creates.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Logical__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfLogical from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Logical__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfLogical.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a set of logicals; no pending-exception check follows the native cast.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_SetOfLogical rxvalue_cast_sdai_OdDAI__Set_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfLogical ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfLogical(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a set of logicals, rethrowing a pending native exception.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Logical__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Logical__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a list of numbers into an OdRxValue; like the other list creates it hands the HandleRef
  /// rather than its raw Handle to the native call.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfNumber from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfNumber.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a list of numbers into a new OdDAI_ListOfNumber wrapper built with the false flag.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ListOfNumber rxvalue_cast_sdai_OdDAI__List_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ListOfNumber ret = new global::QUALENIX.Sdai.sdai.OdDAI_ListOfNumber(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a list of numbers.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__List_OdDAI__Number__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Number__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a bag of select values into an OdRxValue, mapping a zero native result to null before
  /// checking for a pending exception.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAI__Select__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfSelect from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAI__Select__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfSelect.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a bag of select values by wrapping the native cast pointer directly.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_BagOfSelect rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Select__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_BagOfSelect ret = new global::QUALENIX.Sdai.sdai.OdDAI_BagOfSelect(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAI__Select__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a bag of selects, rethrowing a pending native exception.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Select__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAI__Select__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a list of binary values into an OdRxValue, passing the HandleRef of the list to the
  /// native create.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Binary__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfBinary from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Binary__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfBinary.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a list of binary values; a zero native pointer is still wrapped rather than turned
  /// into null.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ListOfBinary rxvalue_cast_sdai_OdDAI__List_OdDAI__Binary__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ListOfBinary ret = new global::QUALENIX.Sdai.sdai.OdDAI_ListOfBinary(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Binary__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a list of binaries.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__List_OdDAI__Binary__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Binary__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a bag of object ids into an OdRxValue via the raw pointer of the bag, returning null for
  /// a zero native result.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Bag_OdDAIObjectId__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfOdDAIObjectId from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_OdDAIObjectId__p(global::QUALENIX.Sdai.sdai.OdDAI_BagOfOdDAIObjectId.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a bag of object ids into a new OdDAI_BagOfOdDAIObjectId built with the false flag.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_BagOfOdDAIObjectId rxvalue_cast_sdai_OdDAI__Bag_OdDAIObjectId__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_BagOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_BagOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_OdDAIObjectId__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a bag of object ids, rethrowing a pending native exception.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Bag_OdDAIObjectId__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_OdDAIObjectId__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes an array of OdAnsiString into an OdRxValue, passing the raw pointer and mapping a zero
  /// result to null.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdAnsiString__p(global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfOdAnsiString from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdAnsiString__p(global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfOdAnsiString.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes an array of OdAnsiString by wrapping the native cast result; no exception check
  /// follows.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfOdAnsiString rxvalue_cast_sdai_OdDAI__Array_OdAnsiString__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfOdAnsiString ret = new global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfOdAnsiString(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdAnsiString__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for an array of OdAnsiString.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Array_OdAnsiString__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_OdAnsiString__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a list of logicals into an OdRxValue, handing the HandleRef of the list to the native
  /// create.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__List_OdDAI__Logical__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfLogical from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_OdDAI__Logical__p(global::QUALENIX.Sdai.sdai.OdDAI_ListOfLogical.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a list of logicals into a new OdDAI_ListOfLogical wrapper.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ListOfLogical rxvalue_cast_sdai_OdDAI__List_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ListOfLogical ret = new global::QUALENIX.Sdai.sdai.OdDAI_ListOfLogical(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_OdDAI__Logical__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a list of logicals, rethrowing a pending native exception.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__List_OdDAI__Logical__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_OdDAI__Logical__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes a set of select values into an OdRxValue via the raw pointer of the set, returning null
  /// when the native side returns zero.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Set_OdDAI__Select__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_OdDAI__Select__p(global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes a set of select values by wrapping the native cast pointer directly.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect rxvalue_cast_sdai_OdDAI__Set_OdDAI__Select__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_OdDAI__Select__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
    /// <summary>
    /// Returns the native type name for a set of selects.
    /// </summary>
    static private string getNativeTypeName_sdai_OdDAI__Set_OdDAI__Select__p() {
      string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_OdDAI__Select__p();
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Boxes an array of numbers into an OdRxValue; the raw pointer of the array is passed, a zero
  /// result gives null, and a pending native exception is thrown instead of returning.
  /// </summary>
  static private global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Array_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfNumber from) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_OdDAI__Number__p(global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfNumber.getCPtr(from).Handle);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes an array of numbers into a new OdDAI_ArrayOfNumber built with the false flag, without
  /// a zero or exception check.
  /// </summary>
  static private global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfNumber rxvalue_cast_sdai_OdDAI__Array_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfNumber ret = new global::QUALENIX.Sdai.sdai.OdDAI_ArrayOfNumber(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_OdDAI__Number__p(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false);
    return ret; 
  }
}

}
