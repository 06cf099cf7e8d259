/*
 * Declares a Flags enum of edge styles valued 0, 1, 2 and 4.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_EdgeStyles {
  kNoEdgeStyle,
  kSilhouette,
  kObscured,
  kIntersection = 4
}

}
