/*
 * Declares a Flags enum in which kBVH2, kBVH4 and kBVH8 are 0, 1 and 2, not 2, 4 and 8.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvRtRenderSettings_AcceleratorType {
  kBVH2,
  kBVH4,
  kBVH8
}

}
