/*
 * Declares a Flags enum whose only member, kShadePhong, is 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_DefaultShader {
  kShadePhong
}

}
