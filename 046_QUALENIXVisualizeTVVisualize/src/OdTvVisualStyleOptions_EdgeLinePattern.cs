/*
 * Declares a Flags enum of eleven edge patterns numbered 1 to 11, with kSolid as 1 and no zero
 * member.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_EdgeLinePattern {
  kSolid = 1,
  kDashedLine,
  kDotted,
  kShortDash,
  kMediumDash,
  kLongDash,
  kDoubleShortDash,
  kDoubleMediumDash,
  kDoubleLongDash,
  kMediumLongDash,
  kSparseDot
}

}
