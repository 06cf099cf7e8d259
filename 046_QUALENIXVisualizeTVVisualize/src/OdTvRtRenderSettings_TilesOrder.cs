/*
 * Declares a Flags enum of tile orders numbered 1 to 5, with no zero member.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_TilesOrder {
  kSpiral = 1,
  kLeftToRight,
  kRightToLeft,
  kTopToBottom,
  kBottomToTop
}

}
