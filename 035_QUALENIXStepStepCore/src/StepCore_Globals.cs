/*
 * Exposes a native STEP core library to .NET through one class of static members: string constants
 * naming entity types and attributes, values read from the native side when the type is
 * initialized, and thin wrappers around native functions for startup and shutdown, shape
 * conversion, unit and colour helpers, and graphics layout and palette setup. Each wrapper
 * forwards its arguments to StepCore_GlobalsPINVOKE, passing wrapped objects as raw native
 * pointers obtained from getCPtr. It then checks SWIGPendingException so that an error raised
 * natively surfaces as a managed exception. Native status codes come back as int and are cast to
 * OdResult, and overloads with fewer parameters call separate native entry points instead of
 * filling in defaults in C#.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.StepCore {
/// <summary>
/// Holds only static members, so nothing here needs an instance. Static readonly fields are filled
/// by native calls on first use of the type, while const fields need no native code at all.
/// </summary>
public class StepCore_Globals {
  /// <summary>
  /// Filled by a native call during type initialization, so the first access to any static readonly
  /// field here loads the native library. If that call fails, the failure surfaces as a
  /// TypeInitializationException. Reading a const field below does not trigger this, because const
  /// values are copied into the calling code at compile time.
  /// </summary>
  public static readonly uint UINT_MAX = StepCore_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = StepCore_GlobalsPINVOKE.ULONG_MAX_get();
  /// <summary>
  /// Attribute names, held as exact case-sensitive strings. Because these are const, each value is
  /// compiled into every caller, so changing a value here reaches other assemblies only after they
  /// are rebuilt. Field names and values are not always spelled alike, so search by the string
  /// value when tracing where an attribute name is used.
  /// </summary>
  public const string ATTR_AXIS = "axis";
  public const string ATTR_AXIS_POSITION = "axis_position";
  public const string ATTR_BASIS_CURVE = "basis_curve";
  public const string ATTR_BASIS_SURFACE = "basis_surface";
  public const string ATTR_BOUND = "bound";
  public const string ATTR_BOUNDS = "bounds";
  public const string ATTR_CFS_FACES = "cfs_faces";
  public const string ATTR_CLOSED_CURVE = "closed_curve";
  public const string ATTR_CLOSED_SHELL_ELEMENT = "closed_shell_element";
  public const string ATTR_CONTROL_POINTS_LIST = "control_points_list";
  public const string ATTR_COORDINATES = "coordinates";
  public const string ATTR_CURVE_FORM = "curve_form";
  public const string ATTR_CURVE = "curve";
  public const string ATTR_DEGREE = "degree";
  public const string ATTR_DIR = "dir";
  public const string ATTR_DIRECTION_RATIOS = "direction_ratios";
  public const string ATTR_DISTANCE = "distance";
  public const string ATTR_EDGE_ELEMENT = "edge_element";
  public const string ATTR_EDGE_END = "edge_end";
  public const string ATTR_EDGE_GEOMETRY = "edge_geometry";
  public const string ATTR_EDGE_LIST = "edge_list";
  public const string ATTR_EDGE_START = "edge_start";
  public const string ATTR_FACE_GEOMETRY = "face_geometry";
  public const string ATTR_FACE_SURFACE = "face_surface";
  public const string ATTR_FILL_AREA = "fill_area";
  public const string ATTR_FILL_COLOUR = "fill_colour";
  public const string ATTR_FILL_STYLES = "fill_styles";
  public const string ATTR_ITEM = "item";
  public const string ATTR_ITEMS = "items";
  public const string ATTR_KNOT_MULTIPLICITIES = "knot_multiplicities";
  public const string ATTR_KNOT_SPEC = "knot_spec";
  public const string ATTR_KNOTS = "knots";
  public const string ATTR_LOCATION = "location";
  public const string ATTR_LOOP_VERTEX = "loop_vertex";
  public const string ATTR_MAGNITUDE = "magnitude";
  public const string ATTR_MAJOR_RADIUS = "major_radius";
  public const string ATTR_MASTER_REPRESENTATION = "master_representation";
  public const string ATTR_MINOR_RADIUS = "minor_radius";
  public const string ATTR_NAME = "name";
  public const string ATTR_ORIENTATION = "orientation";
  public const string ATTR_OUTER = "outer";
  public const string ATTR_OUTER_CURVE = "outerCurve";
  public const string ATTR_PARENT_CURVE = "parent_curve";
  public const string ATTR_PNT = "pnt";
  public const string ATTR_POINTS = "points";
  public const string ATTR_POSITION = "position";
  public const string ATTR_POLYGON = "polygon";
  public const string ATTR_RADIUS = "radius";
  public const string ATTR_REF_DIRECTION = "ref_direction";
  public const string ATTR_SAME_SENCE = "same_sense";
  public const string ATTR_SEGMENTS = "segments";
  public const string ATTR_SELECT_OUTER = "select_outer";
  public const string ATTR_SELF_INTERSECT = "self_intersect";
  public const string ATTR_SEMI_ANGLE = "semi_angle";
  public const string ATTR_SEMI_AXIS_1 = "semi_axis_1";
  public const string ATTR_SEMI_AXIS_2 = "semi_axis_2";
  public const string ATTR_SENSE_AGREEMENT = "sense_agreement";
  public const string ATTR_STYLE = "style";
  public const string ATTR_STYLED_BY_ITEM = "styled_by_item";
  public const string ATTR_STYLES = "styles";
  public const string ATTR_SURFACE_COLOUR = "surface_colour";
  public const string ATTR_SURFACE_FORM = "surface_form";
  public const string ATTR_SWEPT_CURVE = "swept_curve";
  public const string ATTR_TRANSITION = "transition";
  public const string ATTR_TRIM_1 = "trim_1";
  public const string ATTR_TRIM_2 = "trim_2";
  public const string ATTR_U_CLOSED = "u_closed";
  public const string ATTR_U_DEGREE = "u_degree";
  public const string ATTR_U_KNOTS = "u_knots";
  public const string ATTR_U_MULTIPLICITIES = "u_multiplicities";
  public const string ATTR_V_CLOSED = "v_closed";
  public const string ATTR_V_DEGREE = "v_degree";
  public const string ATTR_V_KNOTS = "v_knots";
  public const string ATTR_V_MULTIPLICITIES = "v_multiplicities";
  public const string ATTR_VERTEX_GEOMETRY = "vertex_geometry";
  public const string ATTR_VOIDS = "voids";
  public const string ATTR_WEIGTHS_DATA = "weights_data";
  /// <summary>
  /// Entity type names, held as const strings like the attribute names above. The field name need
  /// not match its value; ENTITY_SOLID_BREP, for example, holds manifold_solid_brep.
  /// </summary>
  public const string ENTITY_SOLID_BREP = "manifold_solid_brep";
  public const string ENTITY_MECHANICAL_DESIGN_GEOMETRIC_PRESENTATION_REPRESENTATION = "mechanical_design_geometric_presentation_representation";
  public const string ENTITY_ADVANCED_FACE = "advanced_face";
  public const string ENTITY_PLACEMENT = "placement";
  public const string ENTITY_CARTESIAN_TRANSFORMATION_OPERATOR_2D = "cartesian_transformation_operator_2d";
  public const string ENTITY_CARTESIAN_TRANSFORMATION_OPERATOR_3D = "cartesian_transformation_operator_3d";
  public const string ENTITY_AXIS1_PLACEMENT = "axis1_placement";
  public const string ENTITY_AXIS2_PLACEMENT_2D = "axis2_placement_2d";
  public const string ENTITY_AXIS2_PLACEMENT_3D = "axis2_placement_3d";
  public const string ENTITY_B_SPLINE_CURVE = "b_spline_curve";
  public const string ENTITY_B_SPLINE_CURVE_WITH_KNOTS = "b_spline_curve_with_knots";
  public const string ENTITY_B_SPLINE_SURFACE_WITH_KNOTS = "b_spline_surface_with_knots";
  public const string ENTITY_BREP_WITH_VOIDS = "brep_with_voids";
  public const string ENTITY_CARTESIAN_POINT = "cartesian_point";
  public const string ENTITY_CIRCLE = "circle";
  public const string ENTITY_COLOUR_RGB = "colour_rgb";
  public const string ENTITY_CURVE = "curve";
  public const string ENTITY_COMPOSITE_CURVE = "composite_curve";
  public const string ENTITY_COMPOSITE_CURVE_SEGMENT = "composite_curve_segment";
  public const string ENTITY_CLOSED_SHELL = "closed_shell";
  public const string ENTITY_OPEN_SHELL = "open_shell";
  public const string ENTITY_CONICAL_SURFACE = "conical_surface";
  public const string ENTITY_CYLINDRICAL_SURFACE = "cylindrical_surface";
  public const string ENTITY_DEFINITIONAL_REPRESENTATION = "definitional_representation";
  public const string ENTITY_DEGENERATE_TOROIDAL_SURFACE = "degenerate_toroidal_surface";
  public const string ENTITY_DIRECTION = "direction";
  public const string ENTITY_EDGE_CURVE = "edge_curve";
  public const string ENTITY_EDGE_LOOP = "edge_loop";
  public const string ENTITY_ELLIPSE = "ellipse";
  public const string ENTITY_FACE = "face";
  public const string ENTITY_FACE_BOUND = "face_bound";
  public const string ENTITY_FACE_OUTER_BOUND = "face_outer_bound";
  public const string ENTITY_LINE = "line";
  public const string ENTITY_OFFSET_SURFACE = "offset_surface";
  public const string ENTITY_ORIENTED_EDGE = "oriented_edge";
  public const string ENTITY_PCURVE = "pcurve";
  public const string ENTITY_PLANE = "plane";
  public const string ENTITY_POLYLINE = "polyline";
  public const string ENTITY_POLY_LOOP = "poly_loop";
  public const string ENTITY_RATIONAL_B_SPLINE_CURVE = "rational_b_spline_curve";
  public const string ENTITY_RATIONAL_B_SPLINE_SURFACE = "rational_b_spline_surface";
  public const string ENTITY_SPHERICAL_SURFACE = "spherical_surface";
  public const string ENTITY_SURFACE_OF_REVOLUTION = "surface_of_revolution";
  public const string ENTITY_TOROIDAL_SURFACE = "toroidal_surface";
  public const string ENTITY_TRIMMED_CURVE = "trimmed_curve";
  public const string ENTITY_VECTOR = "vector";
  public const string ENTITY_VERTEX_LOOP = "vertex_loop";
  public const string ENTITY_VERTEX_POINT = "vertex_point";
  public const string ENTITY_CURVE_STYLE = "curve_style";
  public const string ENTITY_FILL_AREA_STYLE_COLOUR = "fill_area_style_colour";
  public const string ENTITY_PRESENTATION_STYLE_ASSIGNMENT = "presentation_style_assignment";

  /// <summary>
  /// Holds the same string as ENTITY_PRESENTATION_STYLE_ASSIGNMENT, so comparing a name against
  /// either constant gives the same answer. A C# switch cannot use both constants as case labels,
  /// because duplicate case values do not compile.
  /// </summary>
  public const string ENTITY_STYLE_DEFAULT = "presentation_style_assignment";
  public const string ENTITY_STYLED_ITEM = "styled_item";
  public const string ENTITY_SURFACE_STYLE_FILL_AREA = "surface_style_fill_area";
  public const string ENTITY_SURFACE_SLYLE_USAGE = "surface_style_usage";

  /// <summary>
  /// Unlike the constants above, this one names a type rather than an entity or an attribute.
  /// </summary>
  public const string TYPE_PARAMETER_VALUE = "parameter_value";

  /// <summary>
  /// Passes msg to the native side as a marshaled string and has no return value. If the native
  /// call leaves an exception pending, the next line rethrows it on the calling thread right away.
  /// Otherwise the method simply returns.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    StepCore_GlobalsPINVOKE.throw_native_exception_string(msg);
    // The native call reports an error by marking an exception as pending instead of throwing
    // across the interop boundary. This check, repeated after every native call in the class,
    // turns that mark into a managed exception. Without it the method would return as if the call
    // had succeeded, with the error left recorded but unthrown.
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# picks among these three overloads by the argument's compile-time type, and each one reaches
  /// its own native entry point. The object crosses only as a native pointer taken from getCPtr.
  /// </summary>
  public static void throw_native_OdError(OdEdEmptyInput err) {
    StepCore_GlobalsPINVOKE.throw_native_OdError__SWIG_0(OdEdEmptyInput.getCPtr(err));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdEdOtherInput err) {
    StepCore_GlobalsPINVOKE.throw_native_OdError__SWIG_1(OdEdOtherInput.getCPtr(err));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdError err) {
    StepCore_GlobalsPINVOKE.throw_native_OdError__SWIG_2(OdError.getCPtr(err));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// modelerType crosses as its underlying int, so the enum's numeric values must match what the
  /// native side expects. The returned int is cast to OdResult without any check. A code that has
  /// no named OdResult member still produces a valid enum value rather than an exception.
  /// </summary>
  public static OdResult odStepInitialize(bool initCDA, bool initStepGeomResource, StepModelerType modelerType) {
    int ret = StepCore_GlobalsPINVOKE.odStepInitialize__SWIG_0(initCDA, initStepGeomResource, (int)modelerType);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point. The values for the omitted arguments
  /// are therefore chosen natively, not in this file, and changing them needs no edit here.
  /// </summary>
  public static OdResult odStepInitialize(bool initCDA, bool initStepGeomResource) {
    int ret = StepCore_GlobalsPINVOKE.odStepInitialize__SWIG_1(initCDA, initStepGeomResource);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public static OdResult odStepInitialize(bool initCDA) {
    int ret = StepCore_GlobalsPINVOKE.odStepInitialize__SWIG_2(initCDA);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public static OdResult odStepInitialize() {
    int ret = StepCore_GlobalsPINVOKE.odStepInitialize__SWIG_3();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Only queries native state and does not start initialization. The pending-exception check still
  /// runs, so even this query can throw.
  /// </summary>
  public static bool odStepIsInitialized() {
    bool ret = StepCore_GlobalsPINVOKE.odStepIsInitialized();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failure status comes back as an OdResult value, not as an exception. Only an exception left
  /// pending on the native side becomes a managed throw, so callers must inspect the returned code
  /// themselves.
  /// </summary>
  public static OdResult odStepUninitialize() {
    int ret = StepCore_GlobalsPINVOKE.odStepUninitialize();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Follows the same pattern as odStepInitialize: the enum crosses as int, and the parameterless
  /// overload below leaves the modeler choice to the native default.
  /// </summary>
  public static OdResult odStepInitModelerGeometry(StepModelerType modelerType) {
    int ret = StepCore_GlobalsPINVOKE.odStepInitModelerGeometry__SWIG_0((int)modelerType);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public static OdResult odStepInitModelerGeometry() {
    int ret = StepCore_GlobalsPINVOKE.odStepInitModelerGeometry__SWIG_1();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// This one and odStepIsCDAInitialized below are read-only queries of native flags, each followed
  /// by the usual pending-exception check.
  /// </summary>
  public static bool odStepIsGeomResourceInitialized() {
    bool ret = StepCore_GlobalsPINVOKE.odStepIsGeomResourceInitialized();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool odStepIsCDAInitialized() {
    bool ret = StepCore_GlobalsPINVOKE.odStepIsCDAInitialized();
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every argument crosses as a native pointer, and the only thing returned is a status code.
  /// Whatever the call produces must therefore land in the objects passed in. A null argument is
  /// sent as a zero pointer, and how that is handled is left to the native side.
  /// </summary>
  public static OdResult getDrawableShapeRepresentation(OdGiDrawable pEnt, OdDAIObjectId subContextId, OdDAIObjectId geometricUnitContextId, OdDAI_Model pModel, OutputRepresentation representation, ConversionOptions options) {
    int ret = StepCore_GlobalsPINVOKE.getDrawableShapeRepresentation__SWIG_0(OdGiDrawable.getCPtr(pEnt), OdDAIObjectId.getCPtr(subContextId), OdDAIObjectId.getCPtr(geometricUnitContextId), OdDAI_Model.getCPtr(pModel), OutputRepresentation.getCPtr(representation), ConversionOptions.getCPtr(options));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Omits options, so the native overload uses its own conversion settings instead of a
  /// ConversionOptions object supplied by the caller.
  /// </summary>
  public static OdResult getDrawableShapeRepresentation(OdGiDrawable pEnt, OdDAIObjectId subContextId, OdDAIObjectId geometricUnitContextId, OdDAI_Model pModel, OutputRepresentation representation) {
    int ret = StepCore_GlobalsPINVOKE.getDrawableShapeRepresentation__SWIG_1(OdGiDrawable.getCPtr(pEnt), OdDAIObjectId.getCPtr(subContextId), OdDAIObjectId.getCPtr(geometricUnitContextId), OdDAI_Model.getCPtr(pModel), OutputRepresentation.getCPtr(representation));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Hands the formatter to the native side as a raw pointer. Nothing here keeps a managed
  /// reference to pFormatter, so the caller decides how long that wrapper lives.
  /// </summary>
  public static void setStepFormatter(OdUnitsFormatter pFormatter) {
    StepCore_GlobalsPINVOKE.setStepFormatter(OdUnitsFormatter.getCPtr(pFormatter));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with Helpers.GetRXObject, passing false then true.
  /// OdStepGsManager_setupActiveLayoutViews passes true then true, so the two results are not
  /// wrapped the same way. Keep each call's flags as they are when editing.
  /// </summary>
  public static OdUnitsFormatter getStepFormatter() {
    OdUnitsFormatter ret = Helpers.GetRXObject<OdUnitsFormatter>(StepCore_GlobalsPINVOKE.getStepFormatter(), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a bool. point and pInst cross as native pointers, so any coordinates the call
  /// produces come back through the point object rather than as a return value.
  /// </summary>
  public static bool OdStpX_stpXCartesianPoint(OdDAI_ApplicationInstance pInst, OdGePoint3d point) {
    bool ret = StepCore_GlobalsPINVOKE.OdStpX_stpXCartesianPoint(OdDAI_ApplicationInstance.getCPtr(pInst), OdGePoint3d.getCPtr(point));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the cartesian point helper: the matrix crosses by pointer, and the bool is the
  /// only direct result.
  /// </summary>
  public static bool OdStpX_stpXMatrixTransformation(OdDAI_ApplicationInstance pInst, OdGeMatrix3d matrix) {
    bool ret = StepCore_GlobalsPINVOKE.OdStpX_stpXMatrixTransformation(OdDAI_ApplicationInstance.getCPtr(pInst), OdGeMatrix3d.getCPtr(matrix));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new OdDAIObjectId with ownership set to true. This wrapper
  /// then frees the native id when it is disposed or finalized, so the caller need not release it
  /// any other way.
  /// </summary>
  public static OdDAIObjectId StepUtils_findRelationshipMainIdByItProduct(OdDAIObjectId relationship, OdDAIObjectId mainProductId) {
    OdDAIObjectId ret = new OdDAIObjectId(StepCore_GlobalsPINVOKE.StepUtils_findRelationshipMainIdByItProduct(OdDAIObjectId.getCPtr(relationship), OdDAIObjectId.getCPtr(mainProductId)), true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string crosses by the default marshaling in StepCore_GlobalsPINVOKE, and all computation
  /// happens natively. StepUtils_getPrefixByScale below takes a scale and returns a string, the
  /// reverse direction.
  /// </summary>
  public static double StepUtils_getPrefixUnitScale(string unitPrefix) {
    double ret = StepCore_GlobalsPINVOKE.StepUtils_getPrefixUnitScale(unitPrefix);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string StepUtils_getPrefixByScale(double scale) {
    string ret = StepCore_GlobalsPINVOKE.StepUtils_getPrefixByScale(scale);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id crosses as a pointer. The double result comes straight from native code with no
  /// conversion or rounding here.
  /// </summary>
  public static double StepUtils_getContextLengthMeasure(OdDAIObjectId contextId) {
    double ret = StepCore_GlobalsPINVOKE.StepUtils_getContextLengthMeasure(OdDAIObjectId.getCPtr(contextId));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value is an out parameter, so it has a value after every return, even when the call returns
  /// false. Only the bool tells whether value holds a real measure, so test it before using value.
  /// </summary>
  public static bool StepUtils_getMeasureRepresentationValue(OdDAI_ApplicationInstance pMeasureInst, out double value) {
    bool ret = StepCore_GlobalsPINVOKE.StepUtils_getMeasureRepresentationValue(OdDAI_ApplicationInstance.getCPtr(pMeasureInst), out value);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The collection wrapper is created with ownership false, unlike the OdDAIObjectId returned
  /// above. Disposing it does not free the native array, which stays owned elsewhere.
  /// </summary>
  public static OdDAIObjectIds StepUtils_getShapeDefinitionRepresentationsFromProduct(OdDAIObjectId productId, OdStepFile pFile) {
    OdDAIObjectIds ret = new OdDAIObjectIds(StepCore_GlobalsPINVOKE.StepUtils_getShapeDefinitionRepresentationsFromProduct(OdDAIObjectId.getCPtr(productId), OdStepFile.getCPtr(pFile)), false);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native side on every access rather than once, unlike the static readonly fields.
  /// Each read also runs the pending-exception check and can throw.
  /// </summary>
  public static uint StepUtils_maxColorsConst {
    get {
      uint ret = StepCore_GlobalsPINVOKE.StepUtils_maxColorsConst_get();
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// index goes straight to the native call with no range check on this side. The result is wrapped
  /// as a new OdCmEntityColor with ownership true, so the wrapper frees the native colour when
  /// disposed.
  /// </summary>
  public static OdCmEntityColor StepUtils_colorTable(uint index) {
    OdCmEntityColor ret = new OdCmEntityColor(StepCore_GlobalsPINVOKE.StepUtils_colorTable(index), true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both pointers cross as raw handles. The returned helper is wrapped by Helpers.GetRXObject with
  /// true, true, which differs from the formatter getter above.
  /// </summary>
  public static OdGsStepLayoutHelper OdStepGsManager_setupActiveLayoutViews(OdGsDevice pDevice, OdGiContextForStepDatabase pGiCtx) {
    OdGsStepLayoutHelper ret = Helpers.GetRXObject<OdGsStepLayoutHelper>(StepCore_GlobalsPINVOKE.OdStepGsManager_setupActiveLayoutViews(OdGsDevice.getCPtr(pDevice), OdGiContextForStepDatabase.getCPtr(pGiCtx)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// palBackground is passed as a raw uint value. The two shorter overloads below drop
  /// palBackground and then layoutId, and each calls its own native entry point, so the omitted
  /// values are decided natively.
  /// </summary>
  public static void OdStepGsManager_setupPalette(OdGsDevice device, OdGiContextForStepDatabase giContext, OdDbStub layoutId, uint palBackground) {
    StepCore_GlobalsPINVOKE.OdStepGsManager_setupPalette__SWIG_0(OdGsDevice.getCPtr(device), OdGiContextForStepDatabase.getCPtr(giContext), OdDbStub.getCPtr(layoutId), palBackground);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void OdStepGsManager_setupPalette(OdGsDevice device, OdGiContextForStepDatabase giContext, OdDbStub layoutId) {
    StepCore_GlobalsPINVOKE.OdStepGsManager_setupPalette__SWIG_1(OdGsDevice.getCPtr(device), OdGiContextForStepDatabase.getCPtr(giContext), OdDbStub.getCPtr(layoutId));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void OdStepGsManager_setupPalette(OdGsDevice device, OdGiContextForStepDatabase giContext) {
    StepCore_GlobalsPINVOKE.OdStepGsManager_setupPalette__SWIG_2(OdGsDevice.getCPtr(device), OdGiContextForStepDatabase.getCPtr(giContext));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values describing the native build, read once during type initialization like UINT_MAX. These
  /// include the _MSC_VER version macro, character and size flags, and printf-style format strings
  /// such as PRId64. They describe native code rather than the .NET runtime, so they matter only
  /// when data is shaped for the native side.
  /// </summary>
  public static readonly int _MSC_VER = StepCore_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = StepCore_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = StepCore_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = StepCore_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = StepCore_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = StepCore_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = StepCore_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = StepCore_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = StepCore_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = StepCore_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = StepCore_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}
}
