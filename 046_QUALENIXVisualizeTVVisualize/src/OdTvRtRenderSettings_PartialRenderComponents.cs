/*
 * Declares a Flags enum of four single-bit parts, where kAllRenderComponents is 15, equal to 1 | 2
 * | 4 | 8.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_PartialRenderComponents {
  kReflectionPart = 1,
  kRefractionPart = 2,
  kDiffuseLightingPart = 4,
  kSpecularLightingPart = 8,
  kAllRenderComponents = 15
}

}
