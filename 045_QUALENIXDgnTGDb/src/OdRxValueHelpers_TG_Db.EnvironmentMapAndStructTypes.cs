/*
 * Converts values of several drawing-database types to and from the native variant type OdRxValue
 * through the SWIG PINVOKE layer, and reports each type's native type name. Most types get three
 * private static methods: a create that boxes a managed value, a cast that unboxes it, and a name
 * getter. For struct-like types, create passes the wrapper's native pointer and cast wraps the
 * returned pointer in a new managed object. For enums, create passes the value as an int and cast
 * converts the returned int back to the enum. Every method checks the PINVOKE layer's
 * pending-exception slot right after its native call, so a native error is rethrown here rather
 * than left for some later call to find.
 */
namespace QUALENIX.Dgn.TG_Db {

public partial class OdRxValueHelpers_TG_Db : System.IDisposable {
  /// <summary>
  /// Boxes a material parameter into a native OdRxValue. getCPtr extracts the native handle from
  /// the managed wrapper, and the native side builds the variant from it. The result is wrapped
  /// with ownership false, following SWIG's cMemoryOwn convention, so disposing the returned
  /// OdRxValue does not free the native variant.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMaterialParam(OdDgMaterialParam from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMaterialParam(OdDgMaterialParam.getCPtr(from));
    // A zero pointer from the native side becomes null rather than a wrapper around address zero,
    // so a caller of any create helper must be ready for null.
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // This check must follow the native call. SWIG records a native exception in a pending slot
    // instead of unwinding through the interop boundary. Without this check the error would stay
    // queued and surface in whatever unrelated PINVOKE call ran next.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes an OdRxValue into a new OdDgMaterialParam. The native side returns a pointer, and the
  /// wrapper is built with ownership true, so the managed object is responsible for freeing that
  /// native memory. Unlike create, there is no zero-pointer test: a zero result still yields a
  /// non-null wrapper.
  /// </summary>
  private static OdDgMaterialParam rxvalue_cast_TG_Db_OdDgMaterialParam(Kernel.TD_RootIntegrated.OdRxValue from) {
    // The wrapper is constructed before the pending-exception check. If an exception is pending,
    // this object is dropped without being returned and is left for the garbage collector.
    OdDgMaterialParam ret = new OdDgMaterialParam(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMaterialParam(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Returns the native type name string for OdDgMaterialParam as marshalled by the PINVOKE layer.
  /// It takes no value, so the result depends only on the type, not on any instance.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgMaterialParam() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMaterialParam();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Same boxing path as the material parameter, applied to a terrain feature. The handle from
  /// getCPtr goes to the native create, and the resulting variant is not owned by the wrapper.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgTerrainFeature(OdDgTerrainFeature from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgTerrainFeature(OdDgTerrainFeature.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgTerrainFeature wrapper. As with every struct-like cast here, the
  /// managed object takes ownership of the native copy returned for it.
  /// </summary>
  private static OdDgTerrainFeature rxvalue_cast_TG_Db_OdDgTerrainFeature(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgTerrainFeature ret = new OdDgTerrainFeature(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgTerrainFeature(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Type-name lookup for OdDgTerrainFeature. The pending check after it matters even for a simple
  /// getter, because the native call can still record an exception.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgTerrainFeature() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgTerrainFeature();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes a multiline point. The null-on-zero rule applies here too, so a failed native conversion
  /// that returns no pointer shows up as a null OdRxValue, not as an exception.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgMultilinePoint(OdDgMultilinePoint from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgMultilinePoint(OdDgMultilinePoint.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgMultilinePoint. Because ownership is true, disposing the result
  /// releases the native object; the source OdRxValue is only read through its handle.
  /// </summary>
  private static OdDgMultilinePoint rxvalue_cast_TG_Db_OdDgMultilinePoint(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgMultilinePoint ret = new OdDgMultilinePoint(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgMultilinePoint(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgMultilinePoint.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgMultilinePoint() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgMultilinePoint();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an angle coordinate, passing its native handle to the create entry point.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdAngleCoordinate(OdAngleCoordinate from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdAngleCoordinate(OdAngleCoordinate.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdAngleCoordinate wrapper around the pointer the native cast returns.
  /// </summary>
  private static OdAngleCoordinate rxvalue_cast_TG_Db_OdAngleCoordinate(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdAngleCoordinate ret = new OdAngleCoordinate(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdAngleCoordinate(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdAngleCoordinate.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdAngleCoordinate() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdAngleCoordinate();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes a named-group item by handle. The returned variant is a non-owning wrapper like every
  /// other create result in this class.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgNamedGroupItem(OdDgNamedGroupItem from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgNamedGroupItem(OdDgNamedGroupItem.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgNamedGroupItem.
  /// </summary>
  private static OdDgNamedGroupItem rxvalue_cast_TG_Db_OdDgNamedGroupItem(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgNamedGroupItem ret = new OdDgNamedGroupItem(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgNamedGroupItem(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgNamedGroupItem.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgNamedGroupItem() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgNamedGroupItem();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// First enum conversion. No wrapper or handle is involved: the enum is cast to int and passed by
  /// value. Any int reaches the native side unchecked, including values that match no declared
  /// member, such as (OdDg_LineStyleType)99.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDg__LineStyleType(OdDg_LineStyleType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDg__LineStyleType((int)from);
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes a line-style type. The native call returns an int, and the C# enum cast does not
  /// validate it. For example, if the native side returns 7 and no member has value 7, ret is still
  /// (OdDg_LineStyleType)7, and callers switching on it must handle that case.
  /// </summary>
  private static OdDg_LineStyleType rxvalue_cast_TG_Db_OdDg__LineStyleType(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDg_LineStyleType ret = (OdDg_LineStyleType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDg__LineStyleType(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for the OdDg_LineStyleType enum, fetched the same way as for the struct-like
  /// types.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDg__LineStyleType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDg__LineStyleType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes line-style information by native handle, returning null if the native create gives back
  /// a zero pointer.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgLineStyleInfo(OdDgLineStyleInfo from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgLineStyleInfo(OdDgLineStyleInfo.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgLineStyleInfo wrapper.
  /// </summary>
  private static OdDgLineStyleInfo rxvalue_cast_TG_Db_OdDgLineStyleInfo(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgLineStyleInfo ret = new OdDgLineStyleInfo(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgLineStyleInfo(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgLineStyleInfo.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgLineStyleInfo() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgLineStyleInfo();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an environment-map image cube by handle.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapImageCube(OdDgEnvMapImageCube from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapImageCube(OdDgEnvMapImageCube.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgEnvMapImageCube.
  /// </summary>
  private static OdDgEnvMapImageCube rxvalue_cast_TG_Db_OdDgEnvMapImageCube(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvMapImageCube ret = new OdDgEnvMapImageCube(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapImageCube(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgEnvMapImageCube.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapImageCube() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapImageCube();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Enum boxing for the model cell type. The value crosses as a plain int, so the native side sees
  /// the numeric value of the member, not its name.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__CellType(OdDgModel_CellType from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__CellType((int)from);
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Casts the native int back to OdDgModel_CellType without range checking, the same as the other
  /// enum casts.
  /// </summary>
  private static OdDgModel_CellType rxvalue_cast_TG_Db_OdDgModel__CellType(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModel_CellType ret = (OdDgModel_CellType)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__CellType(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgModel_CellType.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgModel__CellType() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__CellType();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an environment-map sky light by handle into a non-owning OdRxValue.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapSkyLight(OdDgEnvMapSkyLight from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapSkyLight(OdDgEnvMapSkyLight.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgEnvMapSkyLight.
  /// </summary>
  private static OdDgEnvMapSkyLight rxvalue_cast_TG_Db_OdDgEnvMapSkyLight(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvMapSkyLight ret = new OdDgEnvMapSkyLight(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapSkyLight(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgEnvMapSkyLight.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapSkyLight() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapSkyLight();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Enum boxing for the dimension-tool leader value, passed as int.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgDimTool__Leader(OdDgDimTool_Leader from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgDimTool__Leader((int)from);
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Converts the native int back to OdDgDimTool_Leader. Unknown numbers pass through as undefined
  /// enum values instead of failing.
  /// </summary>
  private static OdDgDimTool_Leader rxvalue_cast_TG_Db_OdDgDimTool__Leader(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgDimTool_Leader ret = (OdDgDimTool_Leader)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgDimTool__Leader(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgDimTool_Leader.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgDimTool__Leader() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgDimTool__Leader();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Enum boxing for text direction, passed by its int value.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDg__TextDirection(OdDg_TextDirection from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDg__TextDirection((int)from);
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Converts the native int to OdDg_TextDirection with no validation.
  /// </summary>
  private static OdDg_TextDirection rxvalue_cast_TG_Db_OdDg__TextDirection(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDg_TextDirection ret = (OdDg_TextDirection)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDg__TextDirection(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDg_TextDirection.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDg__TextDirection() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDg__TextDirection();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Enum boxing for the model unit base, passed as int.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgModel__UnitBase(OdDgModel_UnitBase from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgModel__UnitBase((int)from);
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Converts the native int to OdDgModel_UnitBase. The pending check still runs after the cast, so
  /// a native failure throws instead of returning a meaningless enum value.
  /// </summary>
  private static OdDgModel_UnitBase rxvalue_cast_TG_Db_OdDgModel__UnitBase(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgModel_UnitBase ret = (OdDgModel_UnitBase)TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgModel__UnitBase(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgModel_UnitBase.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgModel__UnitBase() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgModel__UnitBase();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an environment map by native handle.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvironmentMap(OdDgEnvironmentMap from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvironmentMap(OdDgEnvironmentMap.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgEnvironmentMap wrapper.
  /// </summary>
  private static OdDgEnvironmentMap rxvalue_cast_TG_Db_OdDgEnvironmentMap(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvironmentMap ret = new OdDgEnvironmentMap(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvironmentMap(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgEnvironmentMap.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvironmentMap() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvironmentMap();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an environment-map background by handle.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvMapBackground(OdDgEnvMapBackground from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvMapBackground(OdDgEnvMapBackground.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgEnvMapBackground.
  /// </summary>
  private static OdDgEnvMapBackground rxvalue_cast_TG_Db_OdDgEnvMapBackground(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvMapBackground ret = new OdDgEnvMapBackground(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvMapBackground(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgEnvMapBackground.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvMapBackground() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvMapBackground();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes an environment cube by handle.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgEnvironmentCube(OdDgEnvironmentCube from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgEnvironmentCube(OdDgEnvironmentCube.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgEnvironmentCube.
  /// </summary>
  private static OdDgEnvironmentCube rxvalue_cast_TG_Db_OdDgEnvironmentCube(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgEnvironmentCube ret = new OdDgEnvironmentCube(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgEnvironmentCube(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Native type name for OdDgEnvironmentCube.
  /// </summary>
  private static string getNativeTypeName_TG_Db_OdDgEnvironmentCube() {
    string ret = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_getNativeTypeName_TG_Db_OdDgEnvironmentCube();
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Boxes a prototype schema by handle. Unlike the other types in this class, OdDgPrototypeSchema
  /// has create and cast here but no type-name getter.
  /// </summary>
  private static Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_TG_Db_OdDgPrototypeSchema(OdDgPrototypeSchema from) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_create_TG_Db_OdDgPrototypeSchema(OdDgPrototypeSchema.getCPtr(from));
    Kernel.TD_RootIntegrated.OdRxValue ret = cPtr == global::System.IntPtr.Zero ? null : new Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Unboxes to an owning OdDgPrototypeSchema. The returned object must be disposed or finalized to
  /// release its native copy, as with every struct-like cast in this class.
  /// </summary>
  private static OdDgPrototypeSchema rxvalue_cast_TG_Db_OdDgPrototypeSchema(Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDgPrototypeSchema ret = new OdDgPrototypeSchema(TG_Db_GlobalsPINVOKE.OdRxValueHelpers_TG_Db_rxvalue_cast_TG_Db_OdDgPrototypeSchema(Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
