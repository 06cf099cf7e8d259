/*
 * Declares a Flags enum whose three members take the values 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsView_LineWeightMode {
  kDeviceFixed,
  kWorldFixed,
  kIndexed
}

}
