/*
 * Declares a Flags enum of four linetype sources valued 0 through 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLinetypeDef_LinetypeType {
  kDefault,
  kId,
  kPredefined,
  kInherited
}

}
