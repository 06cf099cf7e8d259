/*
 * Declares eight enums, all marked with the Flags attribute. Most members take implicit values
 * counting up from zero. OdTv_FillingMode uses single-bit values instead, OdTv_MinorVersion pins
 * its last member to 1, and OdTv_OpenMode starts at -1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTv_ExtentsType {
  kPreferred,
  kExternal,
  kView,
  kGeom
}

[global::System.Flags]
public enum OdTv_FillingMode {
  kAs2D = 1,
  /// <summary>
  /// Takes the implicit value 2, one past kAs2D, so the three members are the separate bits 1, 2
  /// and 4.
  /// </summary>
  kAsSolid,
  kEveryWhere = 4
}

[global::System.Flags]
public enum OdTv_HandledObjectType {
  kNone,
  kModel,
  kBlock,
  kEntity,
  kInsert,
  kLight,
  kGsDevice,
  kGsView,
  kLayer,
  kLinetype,
  kMaterial,
  kRasterImageDef,
  kTextStyle,
  kCamera
}

[global::System.Flags]
public enum OdTv_InheritedAttribute {
  kByLayer,
  kByBlock
}

[global::System.Flags]
public enum OdTv_MinorVersion {
  kv_MINOR_TV0,
  kv_MINOR_TV1,
  kv_MINOR_TV2,
  kv_MINOR_TV3,
  kv_MINOR_TV4,
  kv_MINOR_TV5,
  kv_MINOR_TV6,
  kv_MINOR_TV7,
  kv_MINOR_TV8,
  kv_MINOR_TV9,
  kv_MINOR_TV10,
  kv_MINOR_TV11,
  kv_MINOR_TV12,
  /// <summary>
  /// Set explicitly to 1, the same value as kv_MINOR_TV1, so the two members compare equal.
  /// </summary>
  kv_MINOR_CURRENT = 1
}

[global::System.Flags]
public enum OdTv_OdTvGeometryDataType {
  kUndefinied,
  kPolyline,
  kCircle,
  kCircleWedge,
  kCircularArc,
  kEllipse,
  kEllipticArc,
  kPolygon,
  kText,
  kShell,
  kSphere,
  kCylinder,
  kSubInsert,
  kSubEntity,
  kNurbs,
  kRasterImage,
  kInfiniteLine,
  kMesh,
  kPointCloud,
  kGrid,
  kColoredShape,
  kBox,
  kBrep,
  kRcsPointCloud,
  kProgressiveMesh,
  kSubGroup,
  kTristrip
}

[global::System.Flags]
public enum OdTv_OpenMode {
  /// <summary>
  /// Because kNotOpen is -1, the members after it count on from there: kForRead is 0 and kForWrite
  /// is 1.
  /// </summary>
  kNotOpen = -1,
  kForRead,
  kForWrite
}

[global::System.Flags]
public enum OdTv_OrientationType {
  kNoOrientation,
  kCounterClockwise,
  kClockwise
}

}
