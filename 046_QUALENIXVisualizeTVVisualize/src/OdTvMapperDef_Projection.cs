/*
 * Declares a Flags enum of four projection shapes valued 0 through 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMapperDef_Projection {
  kPlanar,
  kBox,
  kCylinder,
  kSphere
}

}
