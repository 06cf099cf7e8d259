/*
 * Declares a Flags enum of three renderer kinds, with kSoftwareRenderer at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_RendererType {
  kSoftwareRenderer,
  kHardwareRenderer,
  kHardwarePartial
}

}
