/*
 * Declares a Flags enum of three file types, with kNwd at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvNwdExportParams_FileType {
  kNwd,
  kNwc,
  kNwf
}

}
