/*
 * Declares a Flags enum of seven face color modes numbered 0 to 6.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_FaceColorMode {
  kNoColorMode,
  kObjectColor,
  kBackgroundColor,
  kMono,
  kTint,
  kDesaturate,
  kBackgroundTexture
}

}
