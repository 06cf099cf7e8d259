/*
 * Declares a Flags enum of three override choices valued 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_ShadowTypeOverride {
  kNoShadowOverride,
  kShadowMapsOverride,
  kRayTraceShadowsOverride
}

}
