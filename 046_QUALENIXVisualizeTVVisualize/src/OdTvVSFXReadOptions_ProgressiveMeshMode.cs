/*
 * Declares a Flags enum of three read modes, with kNormalMode at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVSFXReadOptions_ProgressiveMeshMode {
  kNormalMode,
  kPartialMode,
  kFastPartialMode
}

}
