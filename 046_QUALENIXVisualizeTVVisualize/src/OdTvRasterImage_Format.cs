/*
 * Declares a Flags enum of five pixel formats valued 0 through 4.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRasterImage_Format {
  kRGB,
  kRGBA,
  kBGR,
  kBGRA,
  kBGR_16
}

}
