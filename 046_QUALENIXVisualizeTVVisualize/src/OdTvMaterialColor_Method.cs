/*
 * Declares a Flags enum with kInherit as 0 and kOverride as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterialColor_Method {
  kInherit,
  kOverride
}

}
