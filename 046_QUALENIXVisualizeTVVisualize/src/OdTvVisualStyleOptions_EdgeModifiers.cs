/*
 * Declares a Flags enum of single-bit edge modifiers. The value 32 has no member, so kAlwaysOnTop
 * is 64.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_EdgeModifiers {
  kNoEdgeModifiers,
  kEdgeOverhang = 1,
  kEdgeJitter = 2,
  kEdgeWidth = 4,
  kEdgeColor = 8,
  kEdgeHaloGap = 16,
  kAlwaysOnTop = 64,
  kEdgeOpacity = 128
}

}
