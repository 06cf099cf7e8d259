/*
 * Declares a Flags enum of three deviation modes, with kAuto at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvSphereData_Deviation {
  kAuto,
  kFixed,
  kNotMoreThan
}

}
