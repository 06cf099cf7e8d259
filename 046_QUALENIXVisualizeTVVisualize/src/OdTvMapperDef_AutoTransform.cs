/*
 * Declares a Flags enum valued 0, 1, 2 and 4, with kInheritAutoTransform as 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMapperDef_AutoTransform {
  kInheritAutoTransform,
  kNone,
  kObject = 2,
  kModel = 4
}

}
