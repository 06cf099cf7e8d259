/*
 * Declares a Flags enum in which kInvisible is 0, kVisible is 1 and kDefault is 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisibilityDef_VisibilityType {
  kInvisible,
  kVisible,
  kDefault
}

}
