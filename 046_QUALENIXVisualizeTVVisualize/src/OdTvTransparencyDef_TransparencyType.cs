/*
 * Declares a Flags enum of three transparency sources valued 0 to 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTransparencyDef_TransparencyType {
  kDefault,
  kValue,
  kInherited
}

}
