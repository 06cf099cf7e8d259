/*
 * Declares a Flags enum with four members valued implicitly from 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsView_DefaultLightingType {
  kOneLight,
  kTwoLights,
  kBackLight,
  kUserDefined
}

}
