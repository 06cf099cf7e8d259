/*
 * Declares a Flags enum that starts at kUnknown = -1, followed by kFile at 0 and kRaster at 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterialMap_SourceType {
  kUnknown = -1,
  kFile,
  kRaster
}

}
