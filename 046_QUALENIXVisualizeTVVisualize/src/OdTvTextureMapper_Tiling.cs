/*
 * Declares a Flags enum of tiling modes valued 0 to 4, with kInheritTiling at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTextureMapper_Tiling {
  kInheritTiling = 0,
  kTile = 1,
  kCrop = 2,
  kClamp = 3,
  kMirror = 4
}

}
