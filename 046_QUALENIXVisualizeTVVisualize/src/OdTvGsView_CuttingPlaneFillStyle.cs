/*
 * Declares a Flags enum of nine fill styles, numbered implicitly from 0 to 8 with kSolid first.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsView_CuttingPlaneFillStyle {
  kSolid,
  kCheckerboard,
  kCrosshatch,
  kDiamonds,
  kHorizontalBars,
  kSlantLeft,
  kSlantRight,
  kSquareDots,
  kVerticalBars
}

}
