/*
 * Declares a Flags enum of kInherit, kOn and kOff, valued 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTextData_StrokeState {
  kInherit,
  kOn,
  kOff
}

}
