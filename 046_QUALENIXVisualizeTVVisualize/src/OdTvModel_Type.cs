/*
 * Declares a Flags enum that starts at kBackgroundZ = -1, so kMain is 0 and kDirect is 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvModel_Type {
  kBackgroundZ = -1,
  kMain,
  kDirect
}

}
