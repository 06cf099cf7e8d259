/*
 * Converts managed enum values, and one RGB transparency entry type, to and from native OdRxValue
 * boxes by calling into TG_Db_GlobalsPINVOKE. Each boxed type gets up to three helpers: a create
 * that boxes a value into an OdRxValue wrapper, a cast that unboxes an OdRxValue back into the
 * managed type, and a getNativeTypeName that asks the native side for the type's name. Enum values
 * cross the boundary as int, so creators widen with (int) and casts narrow the returned int back
 * to the enum. Every helper makes its native call first and then checks
 * SWIGPendingException.Pending, throwing any exception the native side recorded instead of
 * returning a result. The helpers keep no shared state, can be called in any order, and are
 * private static, so only code inside OdRxValueHelpers_TG_Db can call them.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;

public partial class OdRxValueHelpers_TG_Db : IDisposable {
  /// <summary>
  /// Asks the native layer for the name it uses for the terrain options type; the string is
  /// returned as produced, and the managed side adds only the pending-exception check.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType();
    // Pending is read only after the native call, because the native side records an exception
    // during that call; Retrieve hands it back and it is thrown here, so ret is never returned
    // after a native failure.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boxes an expression item type value: the enum crosses as its underlying int, so a member with
  /// value 3 is passed as 3, and the native side answers with a pointer to an OdRxValue.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgExpressionItem__OdDgExpressionItemType(OdDgExpressionItem_OdDgExpressionItemType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgExpressionItem__OdDgExpressionItemType((int)from);
    // A zero pointer becomes null, so a caller can get null back without any exception; any other
    // pointer is wrapped with false as the second argument, which in SWIG's usual convention means
    // the wrapper does not own the native object.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // The wrapper already exists when this check runs, so on a native failure it is dropped unused
    // and only the exception reaches the caller.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unboxes an OdRxValue as an expression item type: getCPtr passes the native handle behind from,
  /// and the native cast answers with the enum's int value.
  /// </summary>
  private static OdDgExpressionItem_OdDgExpressionItemType rxvalue_cast_TG_Db_OdDgExpressionItem__OdDgExpressionItemType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgExpressionItem__OdDgExpressionItemType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // C# enum casts do not check range, so an int with no named member, say 42, comes back as an
    // enum value holding 42; Enum.IsDefined can tell such values apart from named ones.
    return (OdDgExpressionItem_OdDgExpressionItemType)ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side, so every call crosses into native code and runs the
  /// exception check again.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgExpressionItem__OdDgExpressionItemType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgExpressionItem__OdDgExpressionItemType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for text line spacing types, built like the other enum creators: an int goes out, a
  /// pointer comes back, and a zero pointer gives null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTextExtendedProperties__LineSpacingType(OdDgTextExtendedProperties_LineSpacingType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTextExtendedProperties__LineSpacingType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because both directions carry the enum as int, create followed by this cast yields whatever
  /// int the native box reports, not a managed copy of the original value.
  /// </summary>
  private static OdDgTextExtendedProperties_LineSpacingType rxvalue_cast_TG_Db_OdDgTextExtendedProperties__LineSpacingType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTextExtendedProperties__LineSpacingType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgTextExtendedProperties_LineSpacingType)ret;
  }

  /// <summary>
  /// Name query for text line spacing types; its string comes straight from the native call.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTextExtendedProperties__LineSpacingType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTextExtendedProperties__LineSpacingType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for special constant types; its result is either null or a newly constructed managed
  /// wrapper around the native pointer, never a managed instance shared between calls.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType(OdDgSpecialConstant_OdDgSpecialConstantType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int the native cast returns is narrowed straight to the special constant type with no
  /// lookup, so the managed enum's member values must match the native ones for the result to mean
  /// the same thing.
  /// </summary>
  private static OdDgSpecialConstant_OdDgSpecialConstantType rxvalue_cast_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgSpecialConstant_OdDgSpecialConstantType)ret;
  }

  /// <summary>
  /// Third helper for special constant types; it takes no argument, so its result depends only on
  /// the native side.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgSpecialConstant__OdDgSpecialConstantType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for display style display modes; (int)from forwards any enum value unchanged, so an
  /// out-of-range value such as 99 goes to native code as 99.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode(OdDgDisplayStyleTableRecord_OdDgDisplayMode from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode((int)from);
    // null here only ever comes from a zero native pointer, never from the managed side rejecting
    // from.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for display modes; no managed test of what from holds runs before the native call, so any
  /// such check happens on the native side.
  /// </summary>
  private static OdDgDisplayStyleTableRecord_OdDgDisplayMode rxvalue_cast_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDisplayStyleTableRecord_OdDgDisplayMode)ret;
  }

  /// <summary>
  /// Name query for display modes; its only managed logic is the exception check.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDisplayStyleTableRecord__OdDgDisplayMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for text special symbols, using the same int-based boxing as the line spacing creator
  /// above.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol(OdDgTextExtendedProperties_OdDgSpecialSymbol from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for text special symbols; the int result is checked for a pending exception before the
  /// enum conversion, so a failed native call never produces an enum value.
  /// </summary>
  private static OdDgTextExtendedProperties_OdDgSpecialSymbol rxvalue_cast_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgTextExtendedProperties_OdDgSpecialSymbol)ret;
  }

  /// <summary>
  /// Name query for text special symbols.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTextExtendedProperties__OdDgSpecialSymbol();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for geo data vertical data types; the argument crosses as an int by value, so the
  /// native side gets no reference to anything managed.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType(OdDgGeoDataInfo_OdDgGeoDataVerticalDataType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for vertical data types; ret holds the raw int so the exception check can run before the
  /// narrowing cast on return.
  /// </summary>
  private static OdDgGeoDataInfo_OdDgGeoDataVerticalDataType rxvalue_cast_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgGeoDataInfo_OdDgGeoDataVerticalDataType)ret;
  }

  /// <summary>
  /// Name query for vertical data types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgGeoDataInfo__OdDgGeoDataVerticalDataType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for compare operator types; a new managed wrapper is built on each call, so two calls
  /// with the same value give two distinct wrapper objects.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType(OdDgCompareOperator_OdDgCompareOperatorType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for compare operator types; the result is a plain enum value, so unlike the creators it
  /// can never be null.
  /// </summary>
  private static OdDgCompareOperator_OdDgCompareOperatorType rxvalue_cast_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgCompareOperator_OdDgCompareOperatorType)ret;
  }

  /// <summary>
  /// Name query for compare operator types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgCompareOperator__OdDgCompareOperatorType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for KML placemark types; (int)from turns the placemark type into the int the native
  /// creator takes.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType(OdDgKMLPlacemarkSource_OdDgKMLPlacemarkType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for KML placemark types, with the same int narrowing and lack of range check as the
  /// expression item cast.
  /// </summary>
  private static OdDgKMLPlacemarkSource_OdDgKMLPlacemarkType rxvalue_cast_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgKMLPlacemarkSource_OdDgKMLPlacemarkType)ret;
  }

  /// <summary>
  /// Name query for KML placemark types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgKMLPlacemarkSource__OdDgKMLPlacemarkType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for level filter types.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType(OdDgLevelFilterTableRecord_OdDgLevelFilterType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for level filter types; exceptions from the native cast surface here, not at some later
  /// use of the enum value.
  /// </summary>
  private static OdDgLevelFilterTableRecord_OdDgLevelFilterType rxvalue_cast_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgLevelFilterTableRecord_OdDgLevelFilterType)ret;
  }

  /// <summary>
  /// Name query for level filter types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLevelFilterTableRecord__OdDgLevelFilterType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for geo data datum conversion methods.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod(OdDgGeoDataDatum_OdDgGeoDataConversionMethod from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for datum conversion methods.
  /// </summary>
  private static OdDgGeoDataDatum_OdDgGeoDataConversionMethod rxvalue_cast_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgGeoDataDatum_OdDgGeoDataConversionMethod)ret;
  }

  /// <summary>
  /// Name query for datum conversion methods.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgGeoDataDatum__OdDgGeoDataConversionMethod();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for material pattern types.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType(OdDgMaterialPattern_OdDgMaterialPatternType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for material pattern types.
  /// </summary>
  private static OdDgMaterialPattern_OdDgMaterialPatternType rxvalue_cast_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgMaterialPattern_OdDgMaterialPatternType)ret;
  }

  /// <summary>
  /// Name query for material pattern types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMaterialPattern__OdDgMaterialPatternType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for terrain point display types, a different enum from the terrain options type
  /// handled by the first name query.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType(OdDgTerrainOptions_OdDgTerrainPointDisplayType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for terrain point display types.
  /// </summary>
  private static OdDgTerrainOptions_OdDgTerrainPointDisplayType rxvalue_cast_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgTerrainOptions_OdDgTerrainPointDisplayType)ret;
  }

  /// <summary>
  /// Name query for terrain point display types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTerrainOptions__OdDgTerrainPointDisplayType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for RGB transparency entries of raster attachment headers; unlike the enum creators,
  /// from is an object, so getCPtr passes its native handle instead of an int.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry(OdDgRasterAttachmentHeader.OdDgRGBTransEntry from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry(OdDgRasterAttachmentHeader.OdDgRGBTransEntry.getCPtr(from));
    // Same null-or-wrapper rule as the enum creators, including false as the second constructor
    // argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for RGB transparency entries; the native result is a pointer rather than an int, and it
  /// is wrapped in a new OdDgRGBTransEntry instead of being converted to an enum.
  /// </summary>
  private static OdDgRasterAttachmentHeader.OdDgRGBTransEntry rxvalue_cast_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // True as the second argument, unlike the false used for the OdRxValue wrappers, which in
    // SWIG's usual convention makes this wrapper responsible for releasing the native entry.
    OdDgRasterAttachmentHeader.OdDgRGBTransEntry ret = new OdDgRasterAttachmentHeader.OdDgRGBTransEntry(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    // The check runs after that owning wrapper is built, so on a native failure the wrapper is
    // dropped and the exception is thrown instead.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name query for RGB transparency entries.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgRasterAttachmentHeader__OdDgRGBTransEntry();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for OdDgEnvMapBackground_OdDgEnvMapBackgroungMode values, passed as int like the other
  /// enums.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode(OdDgEnvMapBackground_OdDgEnvMapBackgroungMode from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast for OdDgEnvMapBackground_OdDgEnvMapBackgroungMode values.
  /// </summary>
  private static OdDgEnvMapBackground_OdDgEnvMapBackgroungMode rxvalue_cast_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgEnvMapBackground_OdDgEnvMapBackgroungMode)ret;
  }

  /// <summary>
  /// Name query for OdDgEnvMapBackground_OdDgEnvMapBackgroungMode values.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapBackground__OdDgEnvMapBackgroungMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator for geo data local transform types; boxing works as in every enum creator, and as a
  /// private method its result reaches only callers inside this class.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGeoDataInfo__OdDgGeoDataLocalTransformType(OdDgGeoDataInfo_OdDgGeoDataLocalTransformType from) {
    IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGeoDataInfo__OdDgGeoDataLocalTransformType((int)from);
    // As with every creator, null means the native side returned a zero pointer, so callers need
    // to test for it before using the wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    
}

}
