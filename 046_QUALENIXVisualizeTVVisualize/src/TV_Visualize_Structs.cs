/*
 * Declares the numeric option and kind codes that the visualization API's parameters, statistics
 * and devices pass around as enums. The types share no state and call nothing. Each enum falls
 * into one of two groups. In the first, members are distinct powers of two that are combined with
 * | and tested with &. In the second, members are consecutive codes compared by equality, and a
 * trailing kLast or kNumKeydata member gives the count of the codes before it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
[System.Flags]
public enum BackgroundType {
  kGradient,
  kColor = 0x1,
  kEnviroment = 0x2
};

/// <summary>
/// Each member is a separate bit, so several can be set at once. For example,
/// kIgnoreViewBackClipping | kIgnoreViewFrontClipping gives 0xC.
/// </summary>
public enum DeviceIgnoreFlags {
  kIgnoreViewInfoFlags = 0x1,
  kIgnoreFaceFillPattern = 0x2,
  kIgnoreViewBackClipping = 0x4,
  kIgnoreViewFrontClipping = 0x8,
  kIgnoreViewClippingRegion = 0x10,
  kIgnoreEdgesColors = 0x20,
  kIgnoreEdgesVisibilities = 0x40
};

[System.Flags]
public enum OdTvAnimationAction_Interpolator {
  kThreshold,
  kLinear = 0x1,
  kCubic = 0x2
};

[System.Flags]
public enum OdTvAnimationAction_Keydata {
  kTranslationX,
  kTranslationY = 0x1,
  kTranslationZ = 0x2,
  kRotationX = 0x3,
  kRotationY = 0x4,
  kRotationZ = 0x5,
  kScaleX = 0x6,
  kScaleY = 0x7,
  kScaleZ = 0x8,
  kNumKeydata = 0x9
};

[System.Flags]
public enum OdTvAppendToDwgParams_ParamFlags {
  kConvertNurbsToSpline = 0x1,
  kExportBrepAsBrep = 0x2,
  kSynchronizeLayers = 0x4,
  kOverrideUnits = 0x8,
  kApplyUnitsScaling = 0x10,
  kUpdateElevation = 0x20,
  kSaveNativeHandle = 0x40,
  kSynchronizeErasedInserts = 0x80,
  kSynchronizeErasedEntities = 0x100,
  kExportDbPoints = 0x200,
  kUseNewPDMODE = 0x400,
  kReloadBlocks = 0x800,
  kPolygonInPlanarSurface = 0x1000
};

[System.Flags]
public enum OdTvAttributeResolver_ConflictResolvingMethod {
  kMangle,
  kReuse = 0x1,
  kReplace = 0x2
};

[System.Flags]
public enum OdTvBimImportParams_ViewDetailLevel {
  kCoarse = 0x1,
  kMedium = 0x2,
  kFine = 0x3
};

[System.Flags]
public enum OdTvBimImportParams_ViewDisplayStyle {
  kWireframe = 0x1,
  kHiddenLine = 0x2,
  kShaded = 0x3,
  kShadedWithEdges = 0x4,
  kRendering = 0x5,
  kRealistic = 0x6,
  kConsistentColors = 0x7,
  kRealisticWithEdges = 0x8,
  kRaytrace = 0x9
};

[System.Flags]
public enum OdTvBimRvDeviceData_ViewType {
  kUndefined,
  kFloorPlan = 0x1,
  kCeilingPlan = 0x2,
  kElevation = 0x3,
  kThreeD = 0x4,
  kSchedule = 0x5,
  kDrawingSheet = 0x6,
  kProjectBrowser = 0x7,
  kReport = 0x8,
  kDraftingView = 0xa,
  kLegend = 0xb,
  kSystemBrowser = 0xc,
  kEngineeringPlan = 0x73,
  kAreaPlan = 0x74,
  kSection = 0x75,
  kDetail = 0x76,
  kCostReport = 0x77,
  kLoadsReport = 0x78,
  kPressureLossReport = 0x79,
  kColumnSchedule = 0x7a,
  kPanelSchedule = 0x7b,
  kWalkthrough = 0x7c,
  kRendering = 0x7d,
  kSystemsAnalysisReport = 0x7e,
  kInternal = 0xd6
};

[System.Flags]
public enum OdTvBrepData_FaceCulling {
  kInherited,
  kOn = 0x1,
  kOff = 0x2
};

[System.Flags]
public enum OdTvByteUserData_Ownership {
  kDoNotOwn,
  kOwn = 0x1,
  kCopyOwn = 0x2
};

[System.Flags]
public enum OdTvCDATreeNode_Options {
  kInvisible = 0x1,
  kExploded = 0x2,
  kShouldGroup = 0x4,
  kShouldAlwaysGroup = 0x8,
  kValidWithoutTv = 0x10
};

[System.Flags]
public enum OdTvClipBoundary_BoundaryType {
  kNormal,
  kInverted = 0x1,
  kExtended = 0x2,
  kComplex = 0x3,
  kPlanar = 0x4
};

[System.Flags]
public enum OdTvCollisionOptions_CollisionDetectionType {
  kIntersection,
  kClearance = 0x1
};

[System.Flags]
public enum OdTvColorDef_ColorType {
  kDefault,
  kColor = 0x1,
  kInherited = 0x2,
  kIndexed = 0x3
};

[System.Flags]
public enum OdTvCylinderData_Capping {
  kNone,
  kFirst = 0x1,
  kSecond = 0x2,
  kBoth = 0x3
};

[System.Flags]
public enum OdTvCylinderData_Deviation {
  kAuto,
  kFixed = 0x1,
  kNotMoreThan = 0x2
};

[System.Flags]
public enum OdTvDatabaseReceiver_DatabaseReceivingState {
  kReceiver_Nothing,
  kReceiver_AwaitingServiceData = 0x1,
  kReceiver_AwaitingObjectsData = 0x2,
  kReceiver_RequestMode = 0x3,
  kReceiver_Complete = 0x4
};

[System.Flags]
public enum OdTvDatabaseReceiver_VSFXGsCacheStoringFlag {
  k_VSFXGsCache_Stored = 0x1,
  k_VSFXGsCache_PartialModeSupported = 0x2,
  k_VSFXGsCache_CompressionEnabled = 0x4
};

[System.Flags]
public enum OdTvDatabaseReceiver_VSFXStreamingFlag {
  k_VSFXStreaming_CompatibleFlag = 0x1,
  k_VSFXStreaming_FriendlyFlag = 0x2,
  k_VSFXStreaming_HasPartialIndexFlag = 0x4
};

[System.Flags]
public enum OdTvDatabaseStatistic_Types {
  kModel,
  kBlock = 0x1,
  kLinetype = 0x2,
  kLayer = 0x3,
  kTextStyle = 0x4,
  kMaterial = 0x5,
  kRasterImage = 0x6,
  kDevice = 0x7,
  kVisualStyle = 0x8,
  kBackground = 0x9,
  kLast = 0xa
};

[System.Flags]
public enum OdTvDatabase_DeviceGsCacheInfo {
  kGsCacheFounded,
  kDatabaseHasNoGsCache = 0x1,
  kNoAppropriateGsCache = 0x2,
  kBlockCacheOptionMismatch = 0x3
};

[System.Flags]
public enum OdTvDatabase_FindEntityResult {
  kResultNotFound,
  kResultEntityId = 0x1,
  kResultGeomertyId = 0x2
};

[System.Flags]
public enum OdTvDatabase_PreferableVisualStylesType {
  kWireframe,
  kHiddenLine = 0x1,
  kShaded = 0x2,
  kShadedWithTessellation = 0x3,
  kShadedWithIsolines = 0x4,
  kCustom = 0x5
};

[System.Flags]
public enum OdTvDwfImportParams_ParamFlags {
  kObjectNaming = 0x1,
  kStoreSource = 0x2,
  kClearEmptyObjects = 0x4,
  kConvertIndexedToRGB = 0x8
};

[System.Flags]
public enum OdTvDwgAttributeData_TextHorzMode {
  kTextLeft,
  kTextCenter = 0x1,
  kTextRight = 0x2,
  kTextAlign = 0x3,
  kTextMid = 0x4,
  kTextFit = 0x5
};

[System.Flags]
public enum OdTvDwgAttributeData_TextVertMode {
  kTextBase,
  kTextBottom = 0x1,
  kTextVertMid = 0x2,
  kTextTop = 0x3
};

[System.Flags]
public enum OdTvDwgDbData_Properties {
  kDisplaySilhouettes = 0x1
};

[System.Flags]
public enum OdTvDwgExportParams_AcadVersion {
  kVersionAC1_2 = 0x1,
  kVersionAC1_40 = 0x2,
  kVersionAC1_50 = 0x3,
  kVersionAC2_20 = 0x4,
  kVersionAC2_10 = 0x5,
  kVersionAC2_21 = 0x6,
  kVersionAC2_22 = 0x7,
  kVersionAC025 = 0x9,
  kVersionAC026 = 0xa,
  kVersionAC09 = 0xb,
  kVersionAC10 = 0xd,
  kVersionAC12 = 0x10,
  kVersionAC13 = 0x13,
  kVersionAC14 = 0x15,
  kVersionAC15 = 0x17,
  kVersionAC18 = 0x19,
  kVersionAC21 = 0x1b,
  kVersionAC24 = 0x1d,
  kVersionAC27 = 0x1f,
  kVersionAC32 = 0x21,
  kVersionAC_Latest = 0x22,
  kVersionAC_AsIs = 0x23
};

[System.Flags]
public enum OdTvDwgImportParams_PlineSimplification {
  kDisabled,
  kEnabled = 0x1,
  kEnabledRespectPlinegen = 0x2
};

[System.Flags]
public enum OdTvDwgLayoutData_Properties {
  kModelSpace = 0x1,
  kScaledToFit = 0x2,
  kCentered = 0x4,
  kUseStandardScale = 0x8,
  kPrintLineweights = 0x10,
  kPlotHidden = 0x20,
  kScaleLineWeights = 0x40,
  kPlotPlotstyles = 0x80
};

[System.Flags]
public enum OdTvDwgViewData_Type {
  kModel,
  kUnderlayingPaper = 0x1,
  kPaper = 0x2,
  kViewport = 0x3
};

[System.Flags]
public enum OdTvEntityId_EntityTypes {
  kUndefined,
  kEntity = 0x1,
  kInsert = 0x2,
  kLight = 0x3,
  kCamera = 0x4,
  kGroup = 0x5,
  kCacheStub = 0x6
};

[System.Flags]
public enum OdTvEntity_FillingCheckResult {
  kPassed,
  kSharpEdges = 0x1,
  kInvalidFaceOrientation = 0x2,
  kUncertainShellQuality = 0x3
};

[System.Flags]
public enum OdTvEntity_SubEntityRemovingFilter {
  kRemoveAlone = 0x1,
  kRemoveEmpty = 0x2,
  kRemoveWithSingleChild = 0x4,
  kRemoveAll = 0xff
};

[System.Flags]
public enum OdTvGeometryData_GeometryTypes {
  kNone,
  kAll = 0x1,
  kPolylines = 0x2,
  kEdges = 0x4,
  kFaces = 0x8,
  kVertices = 0x10,
  kText = 0x20
};

[System.Flags]
public enum OdTvGeometryData_SnapMode {
  kEnd,
  kMiddle = 0x1,
  kNear = 0x2,
  kCenter = 0x3,
  kVertex = 0x4
};

[System.Flags]
public enum OdTvGeometryData_TargetDisplayMode {
  kEveryWhere,
  kWireframe = 0x1,
  kRender = 0x2,
  kEveryWhereExceptIsolines = 0x3
};

[System.Flags]
public enum OdTvGeometryStatistic_Types {
  kEntity,
  kLight = 0x1,
  kInsert = 0x2,
  kGroup = 0x3,
  kCamera = 0x4,
  kPolyline = 0x5,
  kCircle = 0x6,
  kCircleWedge = 0x7,
  kCircularArc = 0x8,
  kEllipse = 0x9,
  kEllipticArc = 0xa,
  kPolygon = 0xb,
  kText = 0xc,
  kShell = 0xd,
  kSphere = 0xe,
  kCylinder = 0xf,
  kBox = 0x10,
  kGeomInsert = 0x11,
  kSubEntity = 0x12,
  kNurbs = 0x13,
  kRasterImage = 0x14,
  kInfiniteLine = 0x15,
  kMesh = 0x16,
  kTristrip = 0x17,
  kPointCloud = 0x18,
  kRcsPointCloud = 0x19,
  kGrid = 0x1a,
  kColoredShape = 0x1b,
  kBrep = 0x1c,
  kSubGroup = 0x1d,
  kPoints = 0x1e,
  kFace = 0x1f,
  kLast = 0x20
};

[System.Flags]
public enum OdTvGridData_Style {
  kLines,
  kCrosses = 0x1
};

[System.Flags]
public enum OdTvGridData_Type {
  kQuadratic,
  kRadial = 0x1
};

[System.Flags]
public enum OdTvGsDevice_HltMode {
  kHltStippleMode,
  kHltColorMode = 0x1
};

[System.Flags]
public enum OdTvGsDevice_InteractivityOptions_Options {
  kDisableMaterials = 0x1,
  kDisableVisalStyleOverrides = 0x2,
  kDisableFillPatterns = 0x4,
  kUsePBOForBitmap = 0x8,
  kDisplayPostEffects = 0x10
};

[System.Flags]
public enum OdTvGsDevice_LineEndStyle {
  kLesButt,
  kLesSquare = 0x1,
  kLesRound = 0x2,
  kLesDiamond = 0x3,
  kLesUseObject = 0x4
};

[System.Flags]
public enum OdTvGsDevice_LineJoinStyle {
  kLjsMiter,
  kLjsBevel = 0x1,
  kLjsRound = 0x2,
  kLjsDiamond = 0x3,
  kLjsUseObject = 0x5
};

[System.Flags]
public enum OdTvGsDevice_LineWeightStyle {
  kPointLineWeight,
  kLineCapStyle = 0x1,
  kLineJoinStyle = 0x2
};

[System.Flags]
public enum OdTvGsDevice_Name {
  kOpenGLES2,
  kOpenGL = 0x1,
  kBitmap = 0x2,
  kDirectX = 0x3,
  kGDI = 0x4,
  kMetal = 0x5,
  kCustom = 0x6
};

[System.Flags]
public enum OdTvGsDevice_OdTvBackgroundProcessCallback_BackgroundProcessEndState {
  kFinished,
  kInterrupted = 0x1,
  kAllLoaded = 0x2
};
}
