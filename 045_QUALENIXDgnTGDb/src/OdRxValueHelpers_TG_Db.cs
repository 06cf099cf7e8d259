/*
 * Converts a fixed set of drawing-database value types to and from the kernel's OdRxValue wrapper
 * through native calls. Each type has three methods: one boxes a managed instance into a new
 * OdRxValue, one unboxes an OdRxValue back into that type, and one returns the type's native name
 * as a string. Every method forwards to exactly one matching entry point on TG_Db_GlobalsPINVOKE
 * and then checks SWIGPendingException, so a failure recorded natively is thrown in managed code
 * only after the call returns. Class-typed values cross the boundary as pointers from getCPtr,
 * while enum-typed values cross as plain int. The methods share no state, and each call stands
 * alone.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;

public partial class OdRxValueHelpers_TG_Db : IDisposable {
  /// <summary>
  /// Hands the native pointer of from, taken through getCPtr, to the native create entry point and
  /// wraps whatever pointer comes back. A zero pointer maps to null rather than to an empty
  /// wrapper, so callers must check the result for null before using it.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimGeometry(OdDgDimGeometry from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimGeometry(OdDgDimGeometry.getCPtr(from)); 
    // The false flag, by the SWIG wrapper convention, marks this OdRxValue as not owning the
    // native value it points at. The cast methods pass true instead, so changing either flag
    // changes which side is responsible for freeing the native object.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // This check has to follow the native call. The native side stores a failure as a pending
    // exception instead of throwing across the boundary, and Retrieve hands that stored exception
    // back so it can be thrown here. Without the check, the failure would go unnoticed and ret
    // would be returned as if valid.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxes from into a fresh OdDgDimGeometry wrapper built from the native result with the
  /// ownership flag true. Because the result comes from new, this method never returns null, even
  /// when the native call yields a zero pointer.
  /// </summary>
  private static OdDgDimGeometry rxvalue_cast_TG_Db_OdDgDimGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgDimGeometry ret = new OdDgDimGeometry(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    // If the native cast left an exception pending, the wrapper built on the line above is dropped
    // unreturned and the exception is thrown in its place.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Takes no input and returns the string the native side reports as the name of OdDgDimGeometry.
  /// A native failure is rethrown through the same pending-exception check as in the other methods.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimGeometry() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimGeometry();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Follows the same create path as the OdDgDimGeometry version. The pointer goes in through
  /// getCPtr, a zero result becomes null, and a non-zero result becomes a non-owning OdRxValue.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTextInfo(OdDgDimTextInfo from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTextInfo(OdDgDimTextInfo.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns an owning OdDgDimTextInfo wrapper, built unconditionally from the native cast result.
  /// An exception only replaces the wrapper when the native side reports a failure.
  /// </summary>
  private static OdDgDimTextInfo rxvalue_cast_TG_Db_OdDgDimTextInfo(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgDimTextInfo ret = new OdDgDimTextInfo(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTextInfo(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Supplies the native type name for OdDgDimTextInfo. The same pending-exception check applies
  /// before the string is returned.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimTextInfo() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTextInfo();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgLightParam into an OdRxValue by pointer. As with every create method here, a null
  /// return means the native side produced no value.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLightParam(OdDgLightParam from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLightParam(OdDgLightParam.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxing to OdDgLightParam always yields a new owning wrapper unless a pending exception is
  /// thrown first.
  /// </summary>
  private static OdDgLightParam rxvalue_cast_TG_Db_OdDgLightParam(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgLightParam ret = new OdDgLightParam(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLightParam(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgLightParam, fetched without any argument.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgLightParam() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLightParam();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgLightColor by pointer. The returned OdRxValue does not own the native value,
  /// matching the other create methods.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLightColor(OdDgLightColor from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLightColor(OdDgLightColor.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Produces an owning OdDgLightColor wrapper around the pointer returned by the native cast.
  /// </summary>
  private static OdDgLightColor rxvalue_cast_TG_Db_OdDgLightColor(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgLightColor ret = new OdDgLightColor(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLightColor(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgLightColor.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgLightColor() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLightColor();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unlike the class-typed create methods, this enum version passes from as a plain int, so no
  /// pointer or getCPtr is involved. For example, a member whose underlying value is 2 crosses the
  /// boundary as the int 2.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__Type(OdDgModel_Type from) {    
    // The cast to int keeps the enum's underlying number unchanged. Any value stored in an
    // OdDgModel_Type variable, including one that matches no named member, is forwarded as is.
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__Type((int)from); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns an enum by value, so no wrapper or ownership flag is involved and nothing needs
  /// freeing.
  /// </summary>
  private static OdDgModel_Type rxvalue_cast_TG_Db_OdDgModel__Type(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    // C# enum casts do not validate their input. If the native side returned 7 and OdDgModel_Type
    // had no member with that value, ret would still hold (OdDgModel_Type)7 rather than causing an
    // error.
    OdDgModel_Type ret = (OdDgModel_Type)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__Type(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for the OdDgModel_Type enum.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgModel__Type() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__Type();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgTemplateItem by pointer, with a zero native result mapped to null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTemplateItem(OdDgTemplateItem from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTemplateItem(OdDgTemplateItem.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Builds an owning OdDgTemplateItem wrapper from the unboxed native pointer.
  /// </summary>
  private static OdDgTemplateItem rxvalue_cast_TG_Db_OdDgTemplateItem(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgTemplateItem ret = new OdDgTemplateItem(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTemplateItem(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgTemplateItem.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTemplateItem() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTemplateItem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgTextEditField through its native pointer into a non-owning OdRxValue.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTextEditField(OdDgTextEditField from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTextEditField(OdDgTextEditField.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxes to an owning OdDgTextEditField wrapper. The result is never null, though a pending
  /// native exception can still be thrown.
  /// </summary>
  private static OdDgTextEditField rxvalue_cast_TG_Db_OdDgTextEditField(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgTextEditField ret = new OdDgTextEditField(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTextEditField(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgTextEditField.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTextEditField() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTextEditField();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// An enum create like the OdDgModel_Type one: OdDgSurface_Type is sent as its underlying int
  /// value.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgSurface__Type(OdDgSurface_Type from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgSurface__Type((int)from); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Casts the int returned natively straight to OdDgSurface_Type, so out-of-range numbers pass
  /// through unchecked, as in the model-type cast above.
  /// </summary>
  private static OdDgSurface_Type rxvalue_cast_TG_Db_OdDgSurface__Type(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgSurface_Type ret = (OdDgSurface_Type)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgSurface__Type(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for the OdDgSurface_Type enum.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgSurface__Type() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgSurface__Type();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgGeoDataDatum by pointer. A null result signals that no OdRxValue was produced
  /// natively.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGeoDataDatum(OdDgGeoDataDatum from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGeoDataDatum(OdDgGeoDataDatum.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns an owning OdDgGeoDataDatum wrapper around the native cast result.
  /// </summary>
  private static OdDgGeoDataDatum rxvalue_cast_TG_Db_OdDgGeoDataDatum(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgGeoDataDatum ret = new OdDgGeoDataDatum(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgGeoDataDatum(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgGeoDataDatum.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgGeoDataDatum() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgGeoDataDatum();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgColorBookItem through getCPtr. The zero-to-null mapping applies here as well.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgColorBookItem(OdDgColorBookItem from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgColorBookItem(OdDgColorBookItem.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxes into an owning OdDgColorBookItem wrapper.
  /// </summary>
  private static OdDgColorBookItem rxvalue_cast_TG_Db_OdDgColorBookItem(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgColorBookItem ret = new OdDgColorBookItem(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgColorBookItem(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgColorBookItem.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgColorBookItem() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgColorBookItem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgGradientFill by pointer into a non-owning OdRxValue.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGradientFill(OdDgGradientFill from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGradientFill(OdDgGradientFill.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Produces an owning OdDgGradientFill wrapper from the unboxed pointer.
  /// </summary>
  private static OdDgGradientFill rxvalue_cast_TG_Db_OdDgGradientFill(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgGradientFill ret = new OdDgGradientFill(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgGradientFill(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgGradientFill.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgGradientFill() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgGradientFill();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Enum create for OdDgModel_AcsType: the value goes across as an int, so no wrapper object is
  /// read.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__AcsType(OdDgModel_AcsType from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__AcsType((int)from); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the native int reinterpreted as OdDgModel_AcsType without any range check.
  /// </summary>
  private static OdDgModel_AcsType rxvalue_cast_TG_Db_OdDgModel__AcsType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgModel_AcsType ret = (OdDgModel_AcsType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__AcsType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgModel_AcsType.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgModel__AcsType() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__AcsType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgEnvMapGradient by pointer, returning null when the native side returns a zero
  /// pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapGradient(OdDgEnvMapGradient from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapGradient(OdDgEnvMapGradient.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Builds an owning OdDgEnvMapGradient wrapper from the native cast result.
  /// </summary>
  private static OdDgEnvMapGradient rxvalue_cast_TG_Db_OdDgEnvMapGradient(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgEnvMapGradient ret = new OdDgEnvMapGradient(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapGradient(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgEnvMapGradient.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapGradient() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapGradient();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Enum create for OdDgCone_ConeType, passed as its underlying int.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgCone__ConeType(OdDgCone_ConeType from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgCone__ConeType((int)from); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Casts the returned int to OdDgCone_ConeType. A number outside the named members is kept as is,
  /// not rejected.
  /// </summary>
  private static OdDgCone_ConeType rxvalue_cast_TG_Db_OdDgCone__ConeType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgCone_ConeType ret = (OdDgCone_ConeType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgCone__ConeType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgCone_ConeType.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgCone__ConeType() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgCone__ConeType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgMultilineBreak by pointer into a non-owning OdRxValue.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMultilineBreak(OdDgMultilineBreak from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMultilineBreak(OdDgMultilineBreak.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxes into an owning OdDgMultilineBreak wrapper that is never null on return.
  /// </summary>
  private static OdDgMultilineBreak rxvalue_cast_TG_Db_OdDgMultilineBreak(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgMultilineBreak ret = new OdDgMultilineBreak(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMultilineBreak(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgMultilineBreak.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgMultilineBreak() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMultilineBreak();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgDimTextFormat by pointer, with a zero result mapped to null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTextFormat(OdDgDimTextFormat from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTextFormat(OdDgDimTextFormat.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Produces an owning OdDgDimTextFormat wrapper from the unboxed pointer.
  /// </summary>
  private static OdDgDimTextFormat rxvalue_cast_TG_Db_OdDgDimTextFormat(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgDimTextFormat ret = new OdDgDimTextFormat(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTextFormat(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgDimTextFormat.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimTextFormat() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTextFormat();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Boxes an OdDgTerrainTriangle through getCPtr into a non-owning OdRxValue, or returns null for
  /// a zero native result.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTerrainTriangle(OdDgTerrainTriangle from) {    
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTerrainTriangle(OdDgTerrainTriangle.getCPtr(from)); 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unboxes into an owning OdDgTerrainTriangle wrapper. A pending native exception is thrown after
  /// the wrapper is built, in place of returning it.
  /// </summary>
  private static OdDgTerrainTriangle rxvalue_cast_TG_Db_OdDgTerrainTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {    
    OdDgTerrainTriangle ret = new OdDgTerrainTriangle(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTerrainTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native type name for OdDgTerrainTriangle, the last type handled in this set.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTerrainTriangle() {    
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTerrainTriangle();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
