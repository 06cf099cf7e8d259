/*
 * Declares a Flags enum of jitter amounts numbered 1 to 3, with no zero member.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_EdgeJitterAmount {
  kLow = 1,
  kMedium,
  kHigh
}

}
