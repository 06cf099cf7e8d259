/*
 * Moves enumeration values between managed code and native OdRxValue objects for DGN settings such
 * as raster color mode and drawing plane, dimension note attachment, stacked fractions,
 * terminators, level element access, environment map layers and filters, region type, line style
 * resources and OLE view rotation. Each enum gets up to three static helpers: a create that passes
 * the enum as an int to the native side and wraps the returned pointer, a cast that reads an int
 * back out of an OdRxValue, and a lookup that returns the native type name. No state is shared
 * between them. Every helper makes one P/Invoke call through TG_Db_GlobalsPINVOKE and then checks
 * SWIGPendingException, rethrowing any error the native call recorded before anything is returned.
 */
namespace QUALENIX.Dgn.TG_Db {

using global::System;
using global::System.Runtime.InteropServices;

public partial class OdRxValueHelpers_TG_Db : global::System.IDisposable {
  /// <summary>
  /// Reads the raster color mode out of an OdRxValue: getCPtr hands the value's native pointer to
  /// the P/Invoke call, which answers with the enum's underlying int. Every helper in this file is
  /// private and static, so only other members of this partial class can reach them, and none of
  /// them touches instance state.
  /// </summary>
  static private OdDgRasterFrame_OdDgRasterColorMode rxvalue_cast_TG_Db_OdDgRasterFrame__OdDgRasterColorMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgRasterFrame__OdDgRasterColorMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // Errors raised during the native call are held as a pending exception rather than returned;
    // checking Pending right after the call and throwing what Retrieve gives makes the failure
    // surface here, instead of letting a meaningless int be taken as a valid color mode.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast never checks its operand, so an int with no matching named member, say 42,
    // still comes back as that enum value; callers that must reject such values have to test them
    // with Enum.IsDefined.
    return (OdDgRasterFrame_OdDgRasterColorMode)ret;
  }

  /// <summary>
  /// Asks the native side for the type name it uses for the raster color mode; the marshalled
  /// string is returned as is, with only the pending-exception check in between.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgRasterFrame__OdDgRasterColorMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgRasterFrame__OdDgRasterColorMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a native OdRxValue holding a note attachment direction. The (int) cast passes the
  /// enum's underlying number, so if from holds the member whose value is 2 the native call
  /// receives 2, and undefined values cross unchanged for the native side to handle.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimNote__NoteAttachmentDirection(OdDgDimNote_NoteAttachmentDirection from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimNote__NoteAttachmentDirection((int)from);
    // A zero pointer becomes null rather than a wrapper around address zero, so callers of any
    // create helper must handle a null result. Otherwise the pointer is wrapped with false as the
    // constructor's second argument, the same in every create helper here.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // The check comes after the wrapper is built, so when a native error is pending the new
    // wrapper is dropped unreturned and the exception is thrown in its place.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a note attachment direction back out of an OdRxValue; the int from the native call goes
  /// through the same unchecked enum cast as the raster color mode reader.
  /// </summary>
  static private OdDgDimNote_NoteAttachmentDirection rxvalue_cast_TG_Db_OdDgDimNote__NoteAttachmentDirection(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimNote__NoteAttachmentDirection(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimNote_NoteAttachmentDirection)ret;
  }

  /// <summary>
  /// Returns the native side's type name string for note attachment directions; it takes no
  /// argument, so the result depends only on the native library.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimNote__NoteAttachmentDirection() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimNote__NoteAttachmentDirection();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a stacked fraction type in a new OdRxValue. Each create helper keeps the same order:
  /// convert to int, call native, wrap the pointer or return null on zero, then check for a pending
  /// error.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTextInfo__StackedFractionType(OdDgDimTextInfo_StackedFractionType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTextInfo__StackedFractionType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue back into a stacked fraction type; the native call receives only the
  /// pointer from getCPtr and returns the stored int.
  /// </summary>
  static private OdDgDimTextInfo_StackedFractionType rxvalue_cast_TG_Db_OdDgDimTextInfo__StackedFractionType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTextInfo__StackedFractionType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimTextInfo_StackedFractionType)ret;
  }

  /// <summary>
  /// Type name lookup for the stacked fraction type, following the same call-then-check shape as
  /// the other name lookups.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimTextInfo__StackedFractionType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTextInfo__StackedFractionType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue from a leader alignment by passing its underlying int to the native
  /// create entry point; a zero pointer yields null.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimOptionOffset__LeaderAlignment(OdDgDimOptionOffset_LeaderAlignment from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimOptionOffset__LeaderAlignment((int)from);
    // Same null-or-wrap choice as in the other create helpers: IntPtr.Zero gives null, any other
    // pointer gets a new OdRxValue.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a leader alignment from an OdRxValue; whatever int the native side returns is cast to
  /// the enum without a range check.
  /// </summary>
  static private OdDgDimOptionOffset_LeaderAlignment rxvalue_cast_TG_Db_OdDgDimOptionOffset__LeaderAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimOptionOffset__LeaderAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // Throwing here before the cast keeps a failed native read from turning into an
    // ordinary-looking enum value.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimOptionOffset_LeaderAlignment)ret;
  }

  /// <summary>
  /// Returns the native type name for leader alignments after checking for a pending native
  /// exception.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimOptionOffset__LeaderAlignment() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimOptionOffset__LeaderAlignment();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an angle readout direction mode in a native OdRxValue; this enum sits directly under
  /// OdDg rather than under an element class, which is why the method name has OdDg__ with nothing
  /// between.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDg__OdDgAngleReadoutDirectionMode(OdDg_OdDgAngleReadoutDirectionMode from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDg__OdDgAngleReadoutDirectionMode((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an angle readout direction mode from an OdRxValue through the matching native cast entry
  /// point, then casts the int to the enum.
  /// </summary>
  static private OdDg_OdDgAngleReadoutDirectionMode rxvalue_cast_TG_Db_OdDg__OdDgAngleReadoutDirectionMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDg__OdDgAngleReadoutDirectionMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDg_OdDgAngleReadoutDirectionMode)ret;
  }

  /// <summary>
  /// Gives the native type name for the angle readout direction mode; a pending native error is
  /// rethrown instead of returning the string.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDg__OdDgAngleReadoutDirectionMode() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDg__OdDgAngleReadoutDirectionMode();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue carrying a note attachment alignment, passing the enum as its underlying
  /// int to the native side.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimNote__NoteAttachmentAlignment(OdDgDimNote_NoteAttachmentAlignment from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimNote__NoteAttachmentAlignment((int)from);
    // A null result here means the native create returned a zero pointer; no managed object is
    // made in that case.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns an OdRxValue back into a note attachment alignment; the int returned natively is cast
  /// unchecked, so values outside the named members pass through.
  /// </summary>
  static private OdDgDimNote_NoteAttachmentAlignment rxvalue_cast_TG_Db_OdDgDimNote__NoteAttachmentAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimNote__NoteAttachmentAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimNote_NoteAttachmentAlignment)ret;
  }

  /// <summary>
  /// Native type name for note attachment alignments, returned only after the pending-exception
  /// check passes.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimNote__NoteAttachmentAlignment() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimNote__NoteAttachmentAlignment();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue from a level table record element access value; the int conversion sends
  /// the enum's numeric value, not its name.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLevelTableRecord__ElementAccess(OdDgLevelTableRecord_ElementAccess from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLevelTableRecord__ElementAccess((int)from);
    // Wraps a non-zero pointer with false as the second argument, like every other create helper
    // in this class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts a level element access value from an OdRxValue by native cast, then converts the
  /// returned int to the enum.
  /// </summary>
  static private OdDgLevelTableRecord_ElementAccess rxvalue_cast_TG_Db_OdDgLevelTableRecord__ElementAccess(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLevelTableRecord__ElementAccess(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgLevelTableRecord_ElementAccess)ret;
  }

  /// <summary>
  /// Looks up the native type name for level element access values.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgLevelTableRecord__ElementAccess() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLevelTableRecord__ElementAccess();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue for an environment map layer type; a zero pointer returned by the native
  /// side yields null.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType(OdDgEnvMapLayer_OdDgEnvMapLayerType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an environment map layer type back out of an OdRxValue; the P/Invoke call sees only the
  /// native pointer from getCPtr.
  /// </summary>
  static private OdDgEnvMapLayer_OdDgEnvMapLayerType rxvalue_cast_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // Any native error recorded during the cast is rethrown here before the int is converted.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgEnvMapLayer_OdDgEnvMapLayerType)ret;
  }

  /// <summary>
  /// Native type name for environment map layer types; it takes no input, so repeated calls ask the
  /// native library the same question.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapLayer__OdDgEnvMapLayerType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an associative region type in a new native OdRxValue, sending its underlying int.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgAssocRegion__OdDgAssocRegionType(OdDgAssocRegion_OdDgAssocRegionType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgAssocRegion__OdDgAssocRegionType((int)from);
    // Zero pointer becomes null; otherwise the new wrapper is kept only if no native error is
    // pending after this line.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to an associative region type via the native cast; an int with no named
  /// member is returned as that raw enum value.
  /// </summary>
  static private OdDgAssocRegion_OdDgAssocRegionType rxvalue_cast_TG_Db_OdDgAssocRegion__OdDgAssocRegionType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgAssocRegion__OdDgAssocRegionType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgAssocRegion_OdDgAssocRegionType)ret;
  }

  /// <summary>
  /// Returns the native type name for associative region types after the usual pending-error check.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgAssocRegion__OdDgAssocRegionType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgAssocRegion__OdDgAssocRegionType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue holding a dimension terminator orientation from its underlying int.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimension__TerminatorOrientation(OdDgDimension_TerminatorOrientation from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimension__TerminatorOrientation((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a dimension terminator orientation from an OdRxValue; the enum cast on the native int is
  /// unchecked.
  /// </summary>
  static private OdDgDimension_TerminatorOrientation rxvalue_cast_TG_Db_OdDgDimension__TerminatorOrientation(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimension__TerminatorOrientation(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimension_TerminatorOrientation)ret;
  }

  /// <summary>
  /// Native type name for terminator orientations, returned once no native exception is pending.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimension__TerminatorOrientation() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimension__TerminatorOrientation();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an OdRxValue from an environment map image filter type, passing the enum as an int.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType(OdDgEnvMapImage_OdDgEnvMapFilterType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType((int)from);
    // As in every create helper, a zero native pointer maps to null rather than to a wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts an environment map image filter type from an OdRxValue through its matching native
  /// cast entry point.
  /// </summary>
  static private OdDgEnvMapImage_OdDgEnvMapFilterType rxvalue_cast_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgEnvMapImage_OdDgEnvMapFilterType)ret;
  }

  /// <summary>
  /// Looks up the native type name for environment map filter types.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapImage__OdDgEnvMapFilterType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue carrying a dimension terminator arrowhead type; the native side receives
  /// its numeric value.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimension__TerminatorArrowHeadType(OdDgDimension_TerminatorArrowHeadType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimension__TerminatorArrowHeadType((int)from);
    // Null result when the native create gives back a zero pointer; otherwise a new wrapper over
    // that pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a terminator arrowhead type back from an OdRxValue; the int is cast to the enum with no
  /// check that it names a member.
  /// </summary>
  static private OdDgDimension_TerminatorArrowHeadType rxvalue_cast_TG_Db_OdDgDimension__TerminatorArrowHeadType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimension__TerminatorArrowHeadType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimension_TerminatorArrowHeadType)ret;
  }

  /// <summary>
  /// Native type name for terminator arrowhead types, after the pending-exception check.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimension__TerminatorArrowHeadType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimension__TerminatorArrowHeadType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a raster frame drawing plane in a native OdRxValue by sending the enum's underlying int.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane(OdDgRasterFrame_OdDgRasterDrawingPlane from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane((int)from);
    // Zero pointer gives null, so a caller storing the result must test for null before use.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a raster drawing plane from an OdRxValue; this and the raster color mode reader are the
  /// two raster frame casts in this file.
  /// </summary>
  static private OdDgRasterFrame_OdDgRasterDrawingPlane rxvalue_cast_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // A pending native error is thrown here, before the int can be converted and returned as a
    // drawing plane.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgRasterFrame_OdDgRasterDrawingPlane)ret;
  }

  /// <summary>
  /// Returns the native type name for raster drawing planes.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgRasterFrame__OdDgRasterDrawingPlane();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue for a line style resource type from its underlying int value.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLineStyleResource__OdLsResourceType(OdDgLineStyleResource_OdLsResourceType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLineStyleResource__OdLsResourceType((int)from);
    // The returned pointer is wrapped only when non-zero; a zero pointer yields null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxValue to a line style resource type through the native cast, with the usual
  /// unchecked enum conversion.
  /// </summary>
  static private OdDgLineStyleResource_OdLsResourceType rxvalue_cast_TG_Db_OdDgLineStyleResource__OdLsResourceType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLineStyleResource__OdLsResourceType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgLineStyleResource_OdLsResourceType)ret;
  }

  /// <summary>
  /// Native type name for line style resource types, returned after checking for a pending error.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgLineStyleResource__OdLsResourceType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLineStyleResource__OdLsResourceType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a stacked fraction alignment in a native OdRxValue; it has its own entry point, separate
  /// from the stacked fraction type helpers above.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTextInfo__StackFractionAlignment(OdDgDimTextInfo_StackFractionAlignment from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTextInfo__StackFractionAlignment((int)from);
    // Same null-or-wrap rule as the other create helpers: IntPtr.Zero maps to null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a stacked fraction alignment from an OdRxValue and casts the native int to the enum
  /// without validating it.
  /// </summary>
  static private OdDgDimTextInfo_StackFractionAlignment rxvalue_cast_TG_Db_OdDgDimTextInfo__StackFractionAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTextInfo__StackFractionAlignment(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDimTextInfo_StackFractionAlignment)ret;
  }

  /// <summary>
  /// Looks up the native type name for stacked fraction alignments.
  /// </summary>
  static private string getNativeTypeName_TG_Db_OdDgDimTextInfo__StackFractionAlignment() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTextInfo__StackFractionAlignment();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue holding an OLE frame view rotation mode, sending the enum's numeric value
  /// to the native side.
  /// </summary>
  static private QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode(OdDgOle2Frame_OdDgOleViewRotationMode from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode((int)from);
    // A zero pointer gives null, otherwise a wrapper built the same way as in the other create
    // helpers.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an OLE frame view rotation mode back out of an OdRxValue; the native int passes through
  /// an unchecked enum cast, so unnamed values are returned as is.
  /// </summary>
  static private OdDgOle2Frame_OdDgOleViewRotationMode rxvalue_cast_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgOle2Frame__OdDgOleViewRotationMode(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // Rethrows any error recorded by the native cast before the int is converted, so the value
    // returned below comes only from a native call that raised no error.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgOle2Frame_OdDgOleViewRotationMode)ret;
  }

}

}
