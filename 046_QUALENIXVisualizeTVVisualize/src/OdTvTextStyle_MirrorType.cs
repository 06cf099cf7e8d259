/*
 * Declares a Flags enum of four mirror states valued 0 to 3, where kMirroredInXAndY (3) equals
 * kMirroredInX | kMirroredInY.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTextStyle_MirrorType {
  kNone,
  kMirroredInX,
  kMirroredInY,
  kMirroredInXAndY
}

}
