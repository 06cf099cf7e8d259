/*
 * Declares a Flags enum of four reflectivity kinds valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterial_ReflectivityType {
  kReflectDefault,
  kReflectScene,
  kReflectEnvironment,
  kReflectTexture
}

}
