/*
 * Declares a Flags enum of three quality levels numbered 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_QualityLevel {
  kBoundingBox,
  kGeometry,
  kShaded
}

}
