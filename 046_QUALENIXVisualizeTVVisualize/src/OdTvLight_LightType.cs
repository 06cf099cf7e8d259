/*
 * Declares a Flags enum of light kinds numbered explicitly from 1 to 4, with no zero member.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLight_LightType {
  kDistantLight = 1,
  kPointLight = 2,
  kSpotLight = 3,
  kWebLight = 4
}

}
