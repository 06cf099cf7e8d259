/*
 * Declares a Flags enum with kHalf as 0 and kSAH as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_SplitMethod {
  kHalf,
  kSAH
}

}
