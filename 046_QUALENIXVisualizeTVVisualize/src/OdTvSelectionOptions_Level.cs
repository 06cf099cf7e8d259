/*
 * Declares a Flags enum of four selection depths, with kEntity at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvSelectionOptions_Level {
  kEntity,
  kNestedEntity,
  kGeometry,
  kSubGeometry
}

}
