/*
 * Declares a Flags enum with kFourBits as 0 and kEightBits as 1; these values are not bit counts.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRasterImage_BitPerIndex {
  kFourBits,
  kEightBits
}

}
