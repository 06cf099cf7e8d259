/*
 * Declares a Flags enum of four edge models valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_EdgeModel {
  kNoEdges,
  kIsolines,
  kFacetEdges,
  kTriangulation
}

}
