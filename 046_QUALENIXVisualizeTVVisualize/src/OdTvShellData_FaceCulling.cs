/*
 * Declares a Flags enum of kInherited, kOn and kOff, valued 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvShellData_FaceCulling {
  kInherited,
  kOn,
  kOff
}

}
