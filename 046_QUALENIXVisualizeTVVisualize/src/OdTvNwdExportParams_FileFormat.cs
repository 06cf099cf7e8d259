/*
 * Declares a Flags enum with two file formats valued 0 and 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvNwdExportParams_FileFormat {
  kNW_2016,
  kNW_2026
}

}
