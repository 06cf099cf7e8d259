/*
 * Declares a Flags enum of four filtering levels, from kNearest at 0 to kAnisotropic at 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_TextureQuality {
  kNearest,
  kSmooth,
  kTrilinear,
  kAnisotropic
}

}
