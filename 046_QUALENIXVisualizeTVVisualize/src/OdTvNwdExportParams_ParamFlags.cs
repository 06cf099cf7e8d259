/*
 * Declares a Flags enum of four single-bit export options valued 1 through 8.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvNwdExportParams_ParamFlags {
  kDoPublish = 1,
  kCanResave = 2,
  kEmbedded = 4,
  kExportCDAParameters = 8
}

}
