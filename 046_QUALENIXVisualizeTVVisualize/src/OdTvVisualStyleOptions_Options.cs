/*
 * Declares a Flags enum of visual style properties numbered from 0, with kPropertyCount placed
 * last.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_Options {
  kFaceLightingModel,
  kFaceLightingQuality,
  kFaceColorMode,
  kFaceModifiers,
  kFaceOpacityAmount,
  kFaceSpecularAmount,
  kFaceMonoColor,
  kEdgeModel,
  kEdgeStyles,
  kEdgeIntersectionColor,
  kEdgeObscuredColor,
  kEdgeObscuredLinePattern,
  kEdgeIntersectionLinePattern,
  kEdgeCreaseAngle,
  kEdgeModifiers,
  kEdgeColorValue,
  kEdgeOpacityAmount,
  kEdgeWidthAmount,
  kEdgeOverhangAmount,
  kEdgeJitterAmount,
  kEdgeSilhouetteWidth,
  kEdgeHaloGapAmount,
  kDisplayStyles,
  kUseDrawOrder,
  kDisplayShadow,
  /// <summary>
  /// kPropertyCount is 25, the number of properties above it, and stays equal to that count only
  /// while new properties are added before it.
  /// </summary>
  kPropertyCount
}

}
