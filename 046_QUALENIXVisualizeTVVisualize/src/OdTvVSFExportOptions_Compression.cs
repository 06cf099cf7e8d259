/*
 * Declares a Flags enum of four compression choices, with kNoCompression at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVSFExportOptions_Compression {
  kNoCompression,
  kFloat,
  kInt32,
  kInt16
}

}
