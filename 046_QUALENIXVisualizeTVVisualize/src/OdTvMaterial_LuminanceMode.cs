/*
 * Declares a Flags enum with kSelfIllumination as 0 and kEmissionColor as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterial_LuminanceMode {
  kSelfIllumination,
  kEmissionColor
}

}
