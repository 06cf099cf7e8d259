/*
 * Declares a Flags enum of five single-bit change markers valued 2 through 32; no member has the
 * value 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvSectionGeometryTraits_ChangedTraits {
  kColorChanged = 2,
  kLineWeightChanged = 4,
  kMaterialChanged = 8,
  kTransparencyChanged = 16,
  kFillChanged = 32
}

}
