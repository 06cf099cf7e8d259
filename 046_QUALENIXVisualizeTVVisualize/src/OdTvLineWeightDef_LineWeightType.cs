/*
 * Declares a Flags enum whose members kDefault, kValue and kInherited are valued 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLineWeightDef_LineWeightType {
  kDefault,
  kValue,
  kInherited
}

}
