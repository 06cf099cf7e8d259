/*
 * Declares a Flags enum with kTangentSpace as 0 and kReliefPattern as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterial_NormalMapMethod {
  kTangentSpace,
  kReliefPattern
}

}
