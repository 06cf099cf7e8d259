/*
 * Declares a Flags enum with kParallel as 0 and kPerspective as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsView_Projection {
  kParallel,
  kPerspective
}

}
