/*
 * Converts values of the sdai wrapper types to and from OdRxValue through native entry points on
 * sdai_GlobalsPINVOKE. Each covered type gets up to three private static methods: a create that
 * passes a managed wrapper's native pointer in and wraps the returned pointer as an OdRxValue, a
 * cast that sends an OdRxValue's pointer in and wraps the result in the matching managed class,
 * and a getNativeTypeName that returns the native side's name string for that type. Most methods
 * make one native call, then check the pending-exception slot and rethrow, so a native failure
 * becomes a managed exception. The methods share no state and need no call order.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using QUALENIX;
using QUALENIX.Kernel.TD_RootIntegrated;


public partial class OdRxValueHelpers_sdai : IDisposable {
  /// <summary>
  /// The name string comes straight from native code and is returned unchanged. Only the binary
  /// pointer type's name query appears here, with no create or cast beside it.
  /// </summary>
  static private string getNativeTypeName_sdai_OdDAI__Binary__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Binary__p();
    // Checking Pending right after the native call is what turns an error raised on the native
    // side into a managed throw. Without this line the method would return normally even when the
    // native call failed.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The managed Boolean is handed over as its native pointer from getCPtr. The native side builds
  /// the boxed value and returns a pointer to it.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Boolean__p(OdDAI_Boolean from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Boolean__p(OdDAI_Boolean.getCPtr(from));
    // A zero pointer from native code yields null rather than a wrapper around address zero, so
    // callers of any create here must allow for a null OdRxValue.
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    // The wrapper is built before the pending check. If an exception is pending, the new wrapper
    // is dropped and the exception is thrown instead of being returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the Boolean create in reverse: the OdRxValue's pointer goes in, and a zero result
  /// becomes null instead of an OdDAI_Boolean wrapper.
  /// </summary>
  static private OdDAI_Boolean rxvalue_cast_sdai_OdDAI__Boolean__p(OdRxValue from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Boolean__p(OdRxValue.getCPtr(from));
    OdDAI_Boolean ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Boolean(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the other name queries: one native call, then the pending check, then the
  /// string.
  /// </summary>
  static private string getNativeTypeName_sdai_OdDAI__Boolean__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Boolean__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unlike the Boolean and Logical creates, this one passes the Handle of the getCPtr result
  /// rather than the result itself. The Bag, Set and Array of int creates and the Set of double
  /// create use the same form, so the argument form must not be swapped from one type to another.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAIObjectIds__p(OdDAIObjectIds from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAIObjectIds__p(OdDAIObjectIds.getCPtr(from).Handle);
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no zero check here. The returned pointer is wrapped unconditionally, so a zero result
  /// still produces a non-null OdDAIObjectIds. The pending check still follows.
  /// </summary>
  static private OdDAIObjectIds rxvalue_cast_sdai_OdDAIObjectIds__p(OdRxValue from){ OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAIObjectIds__p(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAIObjectIds__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAIObjectIds__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same shape as the Boolean create: native pointer in, null out when native code returns zero,
  /// then the pending check before returning.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Logical__p(OdDAI_Logical from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Logical__p(OdDAI_Logical.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero-checked like the Boolean cast, so a zero pointer from native code gives null rather than
  /// an OdDAI_Logical wrapper.
  /// </summary>
  static private OdDAI_Logical rxvalue_cast_sdai_OdDAI__Logical__p(OdRxValue from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Logical__p(OdRxValue.getCPtr(from));
    OdDAI_Logical ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__Logical__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Logical__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes getCPtr(from) directly, like the other single-object creates, and maps a zero result to
  /// null.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Number__p(OdDAI_Number from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Number__p(OdDAI_Number.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper comes from Helpers.GetObject with flags false, false rather than from a direct
  /// constructor. This method has no zero check of its own, so a zero pointer is handled however
  /// GetObject handles it.
  /// </summary>
  static private OdDAI_Number rxvalue_cast_sdai_OdDAI__Number__p(OdRxValue from){ OdDAI_Number ret = Helpers.GetObject<OdDAI_Number>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Number__p(OdRxValue.getCPtr(from)), false, false );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__Number__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Number__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The Bag of int wrapper is passed as the Handle of its getCPtr result, the same as ObjectIds
  /// and the other numeric aggregates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Bag_int__p(OdDAI_BagOfInt from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Bag_int__p(OdDAI_BagOfInt.getCPtr(from).Handle);
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method returns at once, with no pending check and no zero check. An exception raised by
  /// the native cast is not rethrown here. The List, Set and Array of int casts and the Set of
  /// double cast have the same form.
  /// </summary>
  static private OdDAI_BagOfInt rxvalue_cast_sdai_OdDAI__Bag_int__p(OdRxValue from){ return new OdDAI_BagOfInt(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Bag_int__p(OdRxValue.getCPtr(from)), false);
  }

  static private string getNativeTypeName_sdai_OdDAI__Bag_int__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Bag_int__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The where-rule create follows the zero-to-null and pending-check pattern of the other creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__WhereRulePtr(OdDAI_WhereRule from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__WhereRulePtr(OdDAI_WhereRule.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The where-rule, attribute, error-event and global-rule casts all go through
  /// Helpers.GetRXObject with both flags true. The repository cast differs only in its first flag.
  /// When copying one of these calls to another type, keep each type's flags as they are.
  /// </summary>
  static private OdDAI_WhereRule rxvalue_cast_sdai_OdDAI__WhereRulePtr(OdRxValue from){ OdDAI_WhereRule ret = Helpers.GetRXObject<OdDAI_WhereRule>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__WhereRulePtr(OdRxValue.getCPtr(from)), true, true );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__WhereRulePtr(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__WhereRulePtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The repository create uses the same pattern: pointer from getCPtr, null on a zero result,
  /// pending check.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Repository__p(OdDAI_Repository from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Repository__p(OdDAI_Repository.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes false, true to GetRXObject, while the where-rule, attribute, error-event and
  /// global-rule casts pass true, true.
  /// </summary>
  static private OdDAI_Repository rxvalue_cast_sdai_OdDAI__Repository__p(OdRxValue from){ OdDAI_Repository ret = Helpers.GetRXObject<OdDAI_Repository>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Repository__p(OdRxValue.getCPtr(from)), false, true );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__Repository__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Repository__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Although this is an int aggregate, the List of int create passes getCPtr(from) itself rather
  /// than its Handle, unlike the Bag, Set and Array of int creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__List_int__p(OdDAI_ListOfInt from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__List_int__p(OdDAI_ListOfInt.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other numeric aggregate casts, this builds a new OdDAI_ListOfInt with false as the
  /// second argument. It has no zero check and no pending check, so it never returns null.
  /// </summary>
  static private OdDAI_ListOfInt rxvalue_cast_sdai_OdDAI__List_int__p(OdRxValue from){ return new OdDAI_ListOfInt(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__List_int__p(OdRxValue.getCPtr(from)), false);
  }

  static private string getNativeTypeName_sdai_OdDAI__List_int__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__List_int__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The reference create uses the same zero-to-null and pending-check sequence as the other
  /// single-object creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__ReferencePtr(OdDAI_Reference from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__ReferencePtr(OdDAI_Reference.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses Helpers.GetObject like the Number cast, but with flags true, false instead of false,
  /// false.
  /// </summary>
  static private OdDAI_Reference rxvalue_cast_sdai_OdDAI__ReferencePtr(OdRxValue from){ OdDAI_Reference ret = Helpers.GetObject<OdDAI_Reference>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__ReferencePtr(OdRxValue.getCPtr(from)), true, false );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__ReferencePtr(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__ReferencePtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The Set of int create passes the Handle of getCPtr, like the Bag and Array of int creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Set_int__p(OdDAI_SetOfInt from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_int__p(OdDAI_SetOfInt.getCPtr(from).Handle);
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the new OdDAI_SetOfInt directly, with no pending check. This matches the other numeric
  /// aggregate casts.
  /// </summary>
  static private OdDAI_SetOfInt rxvalue_cast_sdai_OdDAI__Set_int__p(OdRxValue from){ return new OdDAI_SetOfInt(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_int__p(OdRxValue.getCPtr(from)), false);
  }

  static private string getNativeTypeName_sdai_OdDAI__Set_int__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_int__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The attribute create follows the shared create pattern: a zero result gives null, and any
  /// pending exception is thrown before returning.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__AttributePtr(OdDAI_Attribute from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__AttributePtr(OdDAI_Attribute.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One of the four casts that call GetRXObject with true, true.
  /// </summary>
  static private OdDAI_Attribute rxvalue_cast_sdai_OdDAI__AttributePtr(OdRxValue from){ OdDAI_Attribute ret = Helpers.GetRXObject<OdDAI_Attribute>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__AttributePtr(OdRxValue.getCPtr(from)), true, true );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__AttributePtr(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__AttributePtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The error-event create uses the same sequence as the other pointer-type creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__ErrorEventPtr(OdDAI_ErrorEvent from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__ErrorEventPtr(OdDAI_ErrorEvent.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same GetRXObject call and flags as the where-rule and attribute casts, followed by the pending
  /// check.
  /// </summary>
  static private OdDAI_ErrorEvent rxvalue_cast_sdai_OdDAI__ErrorEventPtr(OdRxValue from){ OdDAI_ErrorEvent ret = Helpers.GetRXObject<OdDAI_ErrorEvent>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__ErrorEventPtr(OdRxValue.getCPtr(from)), true, true );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__ErrorEventPtr(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__ErrorEventPtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The Array of int create passes the Handle of getCPtr, in line with the Bag and Set of int
  /// creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Array_int__p(OdDAI_ArrayOfInt from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Array_int__p(OdDAI_ArrayOfInt.getCPtr(from).Handle);
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAI_ArrayOfInt at once, with no zero check or pending check, like the other
  /// numeric aggregate casts.
  /// </summary>
  static private OdDAI_ArrayOfInt rxvalue_cast_sdai_OdDAI__Array_int__p(OdRxValue from){ return new OdDAI_ArrayOfInt(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Array_int__p(OdRxValue.getCPtr(from)), false);
  }

  static private string getNativeTypeName_sdai_OdDAI__Array_int__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Array_int__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The Set of double create is the only non-int numeric aggregate here, but it uses the same
  /// Handle-based argument form as the int Bag, Set and Array creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__Set_double__p(OdDAI_SetOfDouble from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Set_double__p(OdDAI_SetOfDouble.getCPtr(from).Handle);
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the int aggregate casts, this returns the wrapper directly without checking for a pending
  /// exception.
  /// </summary>
  static private OdDAI_SetOfDouble rxvalue_cast_sdai_OdDAI__Set_double__p(OdRxValue from){ return new OdDAI_SetOfDouble(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Set_double__p(OdRxValue.getCPtr(from)), false);
  }

  static private string getNativeTypeName_sdai_OdDAI__Set_double__p(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Set_double__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The enum-value-info create passes getCPtr directly and maps a zero result to null.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__EnumValueInfo(OdDAI_EnumValueInfo from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__EnumValueInfo(OdDAI_EnumValueInfo.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built directly with true as the second constructor argument. Every other directly constructed
  /// wrapper in this class passes false. There is no zero check, so the result is never null.
  /// </summary>
  static private OdDAI_EnumValueInfo rxvalue_cast_sdai_OdDAI__EnumValueInfo(OdRxValue from){ OdDAI_EnumValueInfo ret = new OdDAI_EnumValueInfo(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__EnumValueInfo(OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__EnumValueInfo(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__EnumValueInfo();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The global-rule create follows the shared pattern: null on a zero pointer, then the pending
  /// check.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdDAI__GlobalRulePtr(OdDAI_GlobalRule from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__GlobalRulePtr(OdDAI_GlobalRule.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses GetRXObject with true, true, the same as the where-rule, attribute and error-event casts.
  /// </summary>
  static private OdDAI_GlobalRule rxvalue_cast_sdai_OdDAI__GlobalRulePtr(OdRxValue from){ OdDAI_GlobalRule ret = Helpers.GetRXObject<OdDAI_GlobalRule>( sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__GlobalRulePtr(OdRxValue.getCPtr(from)), true, true );
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static private string getNativeTypeName_sdai_OdDAI__GlobalRulePtr(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__GlobalRulePtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The enum-array create passes getCPtr(from) directly, not its Handle, the same form as the
  /// single-object creates.
  /// </summary>
  static private OdRxValue rxvalue_create_sdai_OdArray_OdDAI__Enum(OdArray_OdDAI_Enum_OdObjectsAllocator from){ IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdArray_OdDAI__Enum(OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(from));
    OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the wrapper unconditionally with false and then runs the pending check. Unlike the
  /// numeric aggregate casts, a native error here is rethrown.
  /// </summary>
  static private OdArray_OdDAI_Enum_OdObjectsAllocator rxvalue_cast_sdai_OdArray_OdDAI__Enum(OdRxValue from){ OdArray_OdDAI_Enum_OdObjectsAllocator ret = new OdArray_OdDAI_Enum_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdArray_OdDAI__Enum(OdRxValue.getCPtr(from)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every name query in this class, this returns the native string unchanged once no
  /// exception is pending.
  /// </summary>
  static private string getNativeTypeName_sdai_OdArray_OdDAI__Enum(){ string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdArray_OdDAI__Enum();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
