/*
 * Declares a Flags enum of three attenuation kinds valued 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLightAttenuation_AttenuationType {
  kNone,
  kInverseLinear,
  kInverseSquare
}

}
