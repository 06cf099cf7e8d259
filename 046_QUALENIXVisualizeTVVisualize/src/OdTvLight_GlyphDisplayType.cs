/*
 * Declares a Flags enum whose three members run from 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLight_GlyphDisplayType {
  kGlyphDisplayAuto,
  kGlyphDisplayOn,
  kGlyphDisplayOff
}

}
