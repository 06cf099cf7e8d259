/*
 * Declares a Flags enum of kOff, kOn and kInherited, valued 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPdfExportParams_AlignCenter {
  kOff,
  kOn,
  kInherited
}

}
