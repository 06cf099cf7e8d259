/*
 * Converts a range of enumeration values to and from OdRxValue objects, and fetches a native type
 * name for each enumeration. Each job is a single call into TG_Db_GlobalsPINVOKE. A create helper
 * turns the enum into an int, gets back a raw pointer, and wraps it in an OdRxValue, or returns
 * null when the pointer is zero. A cast helper hands over the OdRxValue's raw pointer and casts
 * the returned number back to the enum. After every native call the method checks
 * SWIGPendingException and, if an error is pending, throws it before returning.
 */
using System;

namespace QUALENIX.Dgn.TG_Db {
public partial class OdRxValueHelpers_TG_Db : global::System.IDisposable {
  /// <summary>
  /// Returns the native name string for the OLE view rotation mode enum. It checks for a pending
  /// exception before the string is handed back, so a failed lookup throws here instead of
  /// returning a value the caller would rely on.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a PDF region type in an OdRxValue. The enum travels as its int value, so for example an
  /// enum whose underlying value is 2 reaches the native side as 2. The result is null only when
  /// the native call returns a zero pointer.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType(OdDgPdfRegionInfoItem_OdDgPdfRegionType from) {
    // The native side receives a plain int, not the managed enum, so it relies on the managed and
    // native numbering matching member for member.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType((int)from);
    // A zero pointer becomes null rather than a wrapper around nothing, so callers must be ready
    // for a null OdRxValue. The second constructor argument is passed as false exactly as written.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // This check comes after the wrapper is built. If an exception is pending, that wrapper is
    // dropped and the exception is thrown in its place.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a PDF region type back out of an OdRxValue. It passes the wrapper's raw pointer to the
  /// native cast and converts the returned number to the enum.
  /// </summary>
  private static OdDgPdfRegionInfoItem_OdDgPdfRegionType rxvalue_cast_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // A C# cast from a number to an enum does no range check. If the native side returns, say, 7
    // and no member has that value, the result is still an enum holding 7.
    OdDgPdfRegionInfoItem_OdDgPdfRegionType ret = (OdDgPdfRegionInfoItem_OdDgPdfRegionType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native name string for the PDF region type enum. The pending-exception check runs
  /// after the call, so a native failure surfaces as a thrown exception at this point.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgPdfRegionInfoItem__OdDgPdfRegionType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue from a label line dimension mode by passing its int value to the native
  /// create call. A zero pointer from the native side gives null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode(OdDgDimLabelLine_LabelLineDimensionMode from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue holding a label line dimension mode back to the enum through its raw
  /// pointer. Numbers outside the named members pass through unchanged because the enum cast does
  /// not validate them.
  /// </summary>
  private static OdDgDimLabelLine_LabelLineDimensionMode rxvalue_cast_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimLabelLine_LabelLineDimensionMode ret = (OdDgDimLabelLine_LabelLineDimensionMode)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the label line dimension mode enum. Any error raised during
  /// the native call is rethrown before a string is returned.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimLabelLine__LabelLineDimensionMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue for an environment map gradient mode. The same int-in, pointer-out path
  /// applies, with null standing for a zero pointer.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode(OdDgEnvMapGradient_OdDgEnvMapGradientMode from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts an environment map gradient mode from an OdRxValue. The pending-exception check
  /// follows the cast, so a failed native conversion throws instead of yielding a number.
  /// </summary>
  private static OdDgEnvMapGradient_OdDgEnvMapGradientMode rxvalue_cast_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvMapGradient_OdDgEnvMapGradientMode ret = (OdDgEnvMapGradient_OdDgEnvMapGradientMode)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the environment map gradient mode enum, throwing first if the
  /// native call left an exception pending.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapGradient__OdDgEnvMapGradientMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an angle value display mode in an OdRxValue by its int value. Callers get null if the
  /// native side returns a zero pointer.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode(OdDgDimTextFormat_AngleValueDisplayMode from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an angle value display mode out of an OdRxValue. The value comes from the native cast as
  /// a number and is cast to the enum with no check that it names a member.
  /// </summary>
  private static OdDgDimTextFormat_AngleValueDisplayMode rxvalue_cast_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimTextFormat_AngleValueDisplayMode ret = (OdDgDimTextFormat_AngleValueDisplayMode)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the angle value display mode enum. A pending native error is
  /// thrown here in place of the string.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTextFormat__AngleValueDisplayMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue from a terminator style. The enum's int value is what crosses to native
  /// code, so renumbering the managed enum alone would change what the native side receives.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimOptionTerminators__TerminatorStyle(OdDgDimOptionTerminators_TerminatorStyle from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimOptionTerminators__TerminatorStyle((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue back to a terminator style by passing its raw pointer to the native cast
  /// and casting the returned number.
  /// </summary>
  private static OdDgDimOptionTerminators_TerminatorStyle rxvalue_cast_TG_Db_OdDgDimOptionTerminators__TerminatorStyle(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimOptionTerminators_TerminatorStyle ret = (OdDgDimOptionTerminators_TerminatorStyle)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimOptionTerminators__TerminatorStyle(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the terminator style enum and throws any exception the call
  /// left pending.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimOptionTerminators__TerminatorStyle() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimOptionTerminators__TerminatorStyle();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue for a model link node type from its int value. The wrapper is created only
  /// for a non-zero pointer; otherwise the result is null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType(OdDgModelLinkNode_OdDgModelLinkNodeType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a model link node type from an OdRxValue. The returned enum may hold a number that no
  /// member names, since the cast does not check it.
  /// </summary>
  private static OdDgModelLinkNode_OdDgModelLinkNodeType rxvalue_cast_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModelLinkNode_OdDgModelLinkNodeType ret = (OdDgModelLinkNode_OdDgModelLinkNodeType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the model link node type enum. The pending-exception check
  /// makes a failed lookup throw instead of returning.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModelLinkNode__OdDgModelLinkNodeType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a region link node type in an OdRxValue. It follows the same order as the other create
  /// helpers: native call, null-or-wrap, then the exception check.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType(OdDgRegionLinkNode_OdDgRegionLinkNodeType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to a region link node type through the native cast on the wrapper's raw
  /// pointer. A pending native error throws before the value is returned.
  /// </summary>
  private static OdDgRegionLinkNode_OdDgRegionLinkNodeType rxvalue_cast_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgRegionLinkNode_OdDgRegionLinkNodeType ret = (OdDgRegionLinkNode_OdDgRegionLinkNodeType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the region link node type enum, rethrowing any pending native
  /// exception first.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgRegionLinkNode__OdDgRegionLinkNodeType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue from an environment map projection type by its int value. A zero pointer
  /// from native code becomes null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType(OdDgEnvMapImage_OdDgEnvMapProjectionType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts an environment map projection type from an OdRxValue. The native result is cast to
  /// the enum as a plain number, so values with no named member are kept as they are.
  /// </summary>
  private static OdDgEnvMapImage_OdDgEnvMapProjectionType rxvalue_cast_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvMapImage_OdDgEnvMapProjectionType ret = (OdDgEnvMapImage_OdDgEnvMapProjectionType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the environment map projection type enum. Errors from the
  /// native call surface as thrown exceptions here.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapImage__OdDgEnvMapProjectionType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a terrain feature type in an OdRxValue. As elsewhere, the wrapper is built before the
  /// pending check, so a pending error discards it and throws.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType(OdDgTerrainFeature_OdDgTerrainFeatureType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a terrain feature type out of an OdRxValue by its raw pointer. The returned number is
  /// cast to the enum without validation.
  /// </summary>
  private static OdDgTerrainFeature_OdDgTerrainFeatureType rxvalue_cast_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTerrainFeature_OdDgTerrainFeatureType ret = (OdDgTerrainFeature_OdDgTerrainFeatureType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the terrain feature type enum, throwing if the native call
  /// left an exception pending.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTerrainFeature__OdDgTerrainFeatureType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue holding a comparison operator from the alternate format options. Only the
  /// operator's int value is sent, and a zero pointer yields null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator(OdDgDimOptionAltFormat_ComparisonOperator from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to a comparison operator. A pending native exception takes precedence
  /// over the cast result.
  /// </summary>
  private static OdDgDimOptionAltFormat_ComparisonOperator rxvalue_cast_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimOptionAltFormat_ComparisonOperator ret = (OdDgDimOptionAltFormat_ComparisonOperator)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the comparison operator enum. The pending-exception check
  /// runs before the string is returned.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimOptionAltFormat__ComparisonOperator();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue for an associative point root type from its int value. The caller receives
  /// null when native code returns a zero pointer.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType(OdDgAssocPointRoot_OdDgAssocPointRootType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an associative point root type back from an OdRxValue. Numbers with no named member
  /// still come back as enum values, because the cast does not check them.
  /// </summary>
  private static OdDgAssocPointRoot_OdDgAssocPointRootType rxvalue_cast_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgAssocPointRoot_OdDgAssocPointRootType ret = (OdDgAssocPointRoot_OdDgAssocPointRootType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the associative point root type enum and throws any pending
  /// native error.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgAssocPointRoot__OdDgAssocPointRootType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an origin association option in an OdRxValue. The int value of the option is what native
  /// code sees.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption(OdDgOriginAssociation_OdDgOriginAssocOption from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to an origin association option through the native cast. A failure
  /// pending after the call is thrown rather than returned.
  /// </summary>
  private static OdDgOriginAssociation_OdDgOriginAssocOption rxvalue_cast_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgOriginAssociation_OdDgOriginAssocOption ret = (OdDgOriginAssociation_OdDgOriginAssocOption)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the origin association option enum. A pending native
  /// exception is raised before the string leaves the method.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgOriginAssociation__OdDgOriginAssocOption();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue from a table element break type by its int value. Null stands for a zero
  /// pointer from the native side.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTableElement__OdDgTableElementBreakType(OdDgTableElement_OdDgTableElementBreakType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTableElement__OdDgTableElementBreakType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts a table element break type from an OdRxValue. The native number is cast to the enum
  /// as is, so unnamed values pass through.
  /// </summary>
  private static OdDgTableElement_OdDgTableElementBreakType rxvalue_cast_TG_Db_OdDgTableElement__OdDgTableElementBreakType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTableElement_OdDgTableElementBreakType ret = (OdDgTableElement_OdDgTableElementBreakType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTableElement__OdDgTableElementBreakType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type name for the table element break type enum, rethrowing any exception
  /// the native call left pending.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTableElement__OdDgTableElementBreakType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTableElement__OdDgTableElementBreakType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue for a level filter member type from its int value. The result is null for
  /// a zero native pointer.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType(OdDgLevelFilterTable_OdDgFilterMemberType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a level filter member type out of an OdRxValue via its raw pointer. The
  /// pending-exception check comes after the cast, so errors throw before any value is returned.
  /// </summary>
  private static OdDgLevelFilterTable_OdDgFilterMemberType rxvalue_cast_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgLevelFilterTable_OdDgFilterMemberType ret = (OdDgLevelFilterTable_OdDgFilterMemberType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name for the level filter member type enum. A native error pending
  /// after the call is thrown here.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLevelFilterTable__OdDgFilterMemberType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a terrain options type in an OdRxValue. The same sequence applies: int value in, pointer
  /// out, null on zero, then the pending-exception check.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType(OdDgTerrainOptions_OdDgTerrainOptionsType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to a terrain options type. The native result is cast without a range
  /// check, so a value such as 7 with no matching member is returned as is.
  /// </summary>
  private static OdDgTerrainOptions_OdDgTerrainOptionsType rxvalue_cast_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTerrainOptions_OdDgTerrainOptionsType ret = (OdDgTerrainOptions_OdDgTerrainOptionsType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTerrainOptions__OdDgTerrainOptionsType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
