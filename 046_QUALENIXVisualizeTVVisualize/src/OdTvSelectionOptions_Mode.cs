/*
 * Declares a Flags enum of seven selection modes valued 0 to 6.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvSelectionOptions_Mode {
  kWindow,
  kCrossing,
  kFence,
  kWPoly,
  kCPoly,
  kPoint,
  kPointLast
}

}
