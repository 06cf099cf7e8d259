/*
 * Declares a Flags enum of four image sources valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRasterImage_Type {
  kFile,
  kBinary,
  kPaletteBased,
  kMonochrome
}

}
