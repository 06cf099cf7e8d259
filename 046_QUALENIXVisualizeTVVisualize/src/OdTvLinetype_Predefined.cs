/*
 * Declares a Flags enum of nine predefined patterns numbered 0 to 8, with kSolid first.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLinetype_Predefined {
  kSolid,
  kDashDot,
  kDashed,
  kDotted,
  kDash2Dot,
  kDash3Dot,
  kLongDash,
  kLongDashShortDash,
  kLongDash2ShortDash
}

}
