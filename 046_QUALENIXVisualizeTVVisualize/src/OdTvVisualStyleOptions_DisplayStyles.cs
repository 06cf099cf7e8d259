/*
 * Declares a Flags enum of the single bits 1, 2 and 4, plus kNoDisplayStyle at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_DisplayStyles {
  kNoDisplayStyle,
  kBackgrounds,
  kMaterials,
  kTextures = 4
}

}
