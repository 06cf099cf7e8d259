/*
 * Declares a Flags enum whose three members take the values 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterial_VisualStyleSpecular {
  kNone,
  kOverride,
  kUseVisualStyleSpecular
}

}
