/*
 * Declares a Flags enum of three shadow techniques numbered 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvShadowParameters_ShadowType {
  kShadowsRayTraced,
  kShadowMaps,
  kAreaSampled
}

}
