/*
 * Declares a Flags enum of four lighting qualities valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_FaceLightingQuality {
  kNoLighting,
  kPerFaceLighting,
  kPerVertexLighting,
  kPerPixelLighting
}

}
