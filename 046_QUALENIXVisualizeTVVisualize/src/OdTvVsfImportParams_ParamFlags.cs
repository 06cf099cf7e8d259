/*
 * Declares a Flags enum whose single option, kMtImport, is bit 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVsfImportParams_ParamFlags {
  kMtImport = 1
}

}
