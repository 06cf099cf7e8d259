/*
 * Declares a Flags enum of four background kinds valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsViewBackgroundId_BackgroundTypes {
  kSolid,
  kGradient,
  kImage,
  kEnvironment
}

}
