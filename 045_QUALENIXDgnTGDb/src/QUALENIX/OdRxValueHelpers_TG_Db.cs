/*
 * Converts values of drawing-database types to and from the kernel's OdRxValue container by
 * calling native code through TG_Db_GlobalsPINVOKE, and reads the native type name for each type.
 * Most types get three private static helpers: create wraps a value in a new OdRxValue, cast reads
 * one back out, and the name helper returns a string. Types that the helpers convert with an int
 * cast cross the boundary as plain integers, while class types cross as the handle returned by
 * getCPtr. Every helper follows the same order: make the native call, build the managed result,
 * then check the shared SWIGPendingException slot and rethrow anything the native side recorded.
 * The shown members keep no instance state and do not call one another.
 */
using System;

namespace QUALENIX {
namespace Dgn
{
namespace TG_Db
{
public partial class OdRxValueHelpers_TG_Db : IDisposable {
  /// <summary>
  /// Takes no argument, so the string depends only on the native library. The pending check that
  /// follows turns a recorded native failure into a thrown managed exception instead of a returned
  /// value.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgPrototypeSchema() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgPrototypeSchema();
    // This check must sit between the native call and the return. The native layer reports failure
    // only through SWIGPendingException, so leaving the check out would return whatever came back
    // from a failed call and leave the exception pending.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The value is converted with (int)from, so a value whose underlying number is 3 reaches native
  /// code as 3. Any int the type can hold passes through unchanged, and nothing here checks that it
  /// names a defined member.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimOption__Type(OdDgDimOption_Type from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimOption__Type((int)from);
    // A zero pointer from native code gives null rather than a wrapper around an empty handle, so
    // callers of every create helper must handle null. The wrapper gets false as its second
    // argument. By SWIG's proxy convention this means the managed object does not own, and will
    // not free, the native memory behind cPtr.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // The wrapper already exists when this check runs. If a native failure was recorded, that
    // wrapper is dropped unreturned and the exception is thrown in its place.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// getCPtr(from) supplies the container's native handle. The int the native call returns is cast
  /// straight to OdDgDimOption_Type, and a C# enum cast accepts any int. A returned 7 therefore
  /// becomes a value numbered 7 even if no named member carries that number.
  /// </summary>
  private static OdDgDimOption_Type rxvalue_cast_TG_Db_OdDgDimOption__Type(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimOption_Type ret = (OdDgDimOption_Type)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimOption__Type(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Relays the native name string for OdDgDimOption_Type unchanged. Like every name helper, it
  /// rethrows a pending native exception before returning.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgDimOption__Type() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimOption__Type();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// A class-typed value crosses the boundary as the native handle of its managed wrapper, taken
  /// with OdDgGeoDataEllipsoid.getCPtr(from), not as a managed copy of its data.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgGeoDataEllipsoid(OdDgGeoDataEllipsoid from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgGeoDataEllipsoid(OdDgGeoDataEllipsoid.getCPtr(from));
    // This follows the same rule as the integer-based create helpers: the caller gets null for a
    // zero pointer, or an OdRxValue built with false for ownership.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The pointer returned by the native cast is wrapped with true as the second argument, so under
  /// the SWIG convention the returned OdDgGeoDataEllipsoid owns that native object. No zero-pointer
  /// test comes before the wrap, so this helper never returns null: new always yields an object,
  /// whatever pointer came back.
  /// </summary>
  private static OdDgGeoDataEllipsoid rxvalue_cast_TG_Db_OdDgGeoDataEllipsoid(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgGeoDataEllipsoid ret = new OdDgGeoDataEllipsoid(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgGeoDataEllipsoid(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    // If a native exception is pending, the owning wrapper built on the previous line is abandoned
    // and the exception is thrown instead.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Reports the native type name for OdDgGeoDataEllipsoid. It pairs with the create and cast
  /// helpers above, and the same pending-exception rule applies.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgGeoDataEllipsoid() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgGeoDataEllipsoid();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Uses the class-type path: the argument's handle from getCPtr goes in, an IntPtr comes out, and
  /// a zero result maps to null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTableElementMerge(OdDgTableElementMerge from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTableElementMerge(OdDgTableElementMerge.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// If the native cast returns a non-zero pointer p, the result is new OdDgTableElementMerge(p,
  /// true), an owning wrapper. A zero p is wrapped the same way, because this helper has no null
  /// branch.
  /// </summary>
  private static OdDgTableElementMerge rxvalue_cast_TG_Db_OdDgTableElementMerge(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTableElementMerge ret = new OdDgTableElementMerge(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTableElementMerge(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the native name for OdDgTableElementMerge, or throws if the native call left an
  /// exception pending.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgTableElementMerge() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTableElementMerge();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgMesh_StyleValues takes the integer path: (int)from is the whole payload, so only the
  /// numeric value reaches native code.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMesh__StyleValues(OdDgMesh_StyleValues from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMesh__StyleValues((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The native int is cast back to OdDgMesh_StyleValues without a range check. A round trip
  /// through create and then cast returns the same number only if native code preserves it.
  /// </summary>
  private static OdDgMesh_StyleValues rxvalue_cast_TG_Db_OdDgMesh__StyleValues(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgMesh_StyleValues ret = (OdDgMesh_StyleValues)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMesh__StyleValues(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Relays the native type-name string for OdDgMesh_StyleValues after the shared pending-exception
  /// check.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgMesh__StyleValues() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMesh__StyleValues();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes the wrapper handle of OdDgPdfRegionInfoItem to native code. A zero returned pointer
  /// means null, so callers should test the result before use.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgPdfRegionInfoItem(OdDgPdfRegionInfoItem from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgPdfRegionInfoItem(OdDgPdfRegionInfoItem.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Builds an owning OdDgPdfRegionInfoItem (second argument true) around whatever pointer the
  /// native cast returns. Unlike the create helper, there is no zero-pointer branch here.
  /// </summary>
  private static OdDgPdfRegionInfoItem rxvalue_cast_TG_Db_OdDgPdfRegionInfoItem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgPdfRegionInfoItem ret = new OdDgPdfRegionInfoItem(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgPdfRegionInfoItem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the native type name for OdDgPdfRegionInfoItem, or rethrows a recorded native failure.
  /// </summary>
  private static global::System.String getNativeTypeName_TG_Db_OdDgPdfRegionInfoItem() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgPdfRegionInfoItem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The class-type create path for OdDgMultilineProfile: handle in, IntPtr out, null on zero,
  /// non-owning OdRxValue otherwise.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMultilineProfile(OdDgMultilineProfile from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMultilineProfile(OdDgMultilineProfile.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns an OdDgMultilineProfile that owns the native object behind the pointer. The returned
  /// reference is never null, even when the pointer is zero.
  /// </summary>
  private static OdDgMultilineProfile rxvalue_cast_TG_Db_OdDgMultilineProfile(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgMultilineProfile ret = new OdDgMultilineProfile(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMultilineProfile(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgMultilineProfile() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMultilineProfile();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgDimTool_TextType is sent as (int)from. For example, a value whose underlying number is 0
  /// reaches native code as 0.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTool__TextType(OdDgDimTool_TextType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTool__TextType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The cast is unchecked, like the other integer readers. An int outside the named members still
  /// comes back as an OdDgDimTool_TextType value.
  /// </summary>
  private static OdDgDimTool_TextType rxvalue_cast_TG_Db_OdDgDimTool__TextType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimTool_TextType ret = (OdDgDimTool_TextType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTool__TextType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgDimTool__TextType() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTool__TextType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Wraps OdDgModel_UnitSystem through its integer value. The OdRxValue is non-owning, and the
  /// result is null when native code returns zero.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__UnitSystem(OdDgModel_UnitSystem from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__UnitSystem((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Reads OdDgModel_UnitSystem back out as the raw native int cast to the type. The helper itself
  /// does not validate it.
  /// </summary>
  private static OdDgModel_UnitSystem rxvalue_cast_TG_Db_OdDgModel__UnitSystem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModel_UnitSystem ret = (OdDgModel_UnitSystem)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__UnitSystem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgModel__UnitSystem() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__UnitSystem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgTableCellSymbology is passed by handle, so native code works from the object behind the
  /// wrapper, not from a managed copy.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTableCellSymbology(OdDgTableCellSymbology from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTableCellSymbology(OdDgTableCellSymbology.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The OdDgTableCellSymbology that comes back owns its native pointer (true). It is created even
  /// when the pointer is zero.
  /// </summary>
  private static OdDgTableCellSymbology rxvalue_cast_TG_Db_OdDgTableCellSymbology(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTableCellSymbology ret = new OdDgTableCellSymbology(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTableCellSymbology(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgTableCellSymbology() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTableCellSymbology();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Follows the class-type create path for OdDgVolumeClipSettings and returns null when the native
  /// pointer is zero.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgVolumeClipSettings(OdDgVolumeClipSettings from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgVolumeClipSettings(OdDgVolumeClipSettings.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns an owning OdDgVolumeClipSettings wrapper. No null branch is taken, whatever the native
  /// cast returns.
  /// </summary>
  private static OdDgVolumeClipSettings rxvalue_cast_TG_Db_OdDgVolumeClipSettings(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgVolumeClipSettings ret = new OdDgVolumeClipSettings(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgVolumeClipSettings(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgVolumeClipSettings() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgVolumeClipSettings();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgModel_WorkingUnit crosses as an int. The non-owning OdRxValue wrapper, or null, is built
  /// before the pending-exception check.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__WorkingUnit(OdDgModel_WorkingUnit from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__WorkingUnit((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Casts the returned int to OdDgModel_WorkingUnit without a range check.
  /// </summary>
  private static OdDgModel_WorkingUnit rxvalue_cast_TG_Db_OdDgModel__WorkingUnit(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModel_WorkingUnit ret = (OdDgModel_WorkingUnit)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__WorkingUnit(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgModel__WorkingUnit() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__WorkingUnit();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgDimension_ToolType is sent as its integer value, and a zero native pointer maps to null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimension__ToolType(OdDgDimension_ToolType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimension__ToolType((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The integer that native code returns becomes an OdDgDimension_ToolType directly. An undefined
  /// number survives as an unnamed value.
  /// </summary>
  private static OdDgDimension_ToolType rxvalue_cast_TG_Db_OdDgDimension__ToolType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimension_ToolType ret = (OdDgDimension_ToolType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimension__ToolType(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgDimension__ToolType() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimension__ToolType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDg_TextJustification travels as (int)from, so its underlying number is the only information
  /// native code receives.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDg__TextJustification(OdDg_TextJustification from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDg__TextJustification((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Converts the native int straight to OdDg_TextJustification and then rethrows any pending
  /// native exception before returning.
  /// </summary>
  private static OdDg_TextJustification rxvalue_cast_TG_Db_OdDg__TextJustification(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDg_TextJustification ret = (OdDg_TextJustification)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDg__TextJustification(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDg__TextJustification() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDg__TextJustification();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgWordHeadingInfoItem goes across by handle from getCPtr. The returned OdRxValue does not
  /// own its native memory.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgWordHeadingInfoItem(OdDgWordHeadingInfoItem from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgWordHeadingInfoItem(OdDgWordHeadingInfoItem.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Builds an owning OdDgWordHeadingInfoItem around the cast pointer. It never yields null.
  /// </summary>
  private static OdDgWordHeadingInfoItem rxvalue_cast_TG_Db_OdDgWordHeadingInfoItem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgWordHeadingInfoItem ret = new OdDgWordHeadingInfoItem(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgWordHeadingInfoItem(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgWordHeadingInfoItem() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgWordHeadingInfoItem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgModel_UnitMeasure follows the integer create path: (int)from in, null for a zero pointer,
  /// otherwise a non-owning wrapper.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__UnitMeasure(OdDgModel_UnitMeasure from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__UnitMeasure((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Casts the native int to OdDgModel_UnitMeasure unchecked, then applies the pending-exception
  /// check.
  /// </summary>
  private static OdDgModel_UnitMeasure rxvalue_cast_TG_Db_OdDgModel__UnitMeasure(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModel_UnitMeasure ret = (OdDgModel_UnitMeasure)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__UnitMeasure(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgModel__UnitMeasure() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__UnitMeasure();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes the OdDgMultilineSymbology handle to native code and maps a zero result to null.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMultilineSymbology(OdDgMultilineSymbology from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMultilineSymbology(OdDgMultilineSymbology.getCPtr(from));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The returned OdDgMultilineSymbology owns the native object (true). No zero-pointer test is
  /// made before wrapping.
  /// </summary>
  private static OdDgMultilineSymbology rxvalue_cast_TG_Db_OdDgMultilineSymbology(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgMultilineSymbology ret = new OdDgMultilineSymbology(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMultilineSymbology(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private static global::System.String getNativeTypeName_TG_Db_OdDgMultilineSymbology() {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMultilineSymbology();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// OdDgTagDefinition_Type goes across as (int)from, following the same integer create path as the
  /// other integer-based types. The result is null for a zero pointer, otherwise a non-owning
  /// OdRxValue.
  /// </summary>
  private static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTagDefinition__Type(OdDgTagDefinition_Type from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTagDefinition__Type((int)from);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // As in every helper here, a pending native exception is thrown after the wrapper is built, so
    // the caller gets either a value or an exception, never both.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
}
}
