/*
 * Declares a Flags enum with kDynamic as 0 and kStatic as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvStepImportParams_BrepToleranceType {
  kDynamic,
  kStatic
}

}
