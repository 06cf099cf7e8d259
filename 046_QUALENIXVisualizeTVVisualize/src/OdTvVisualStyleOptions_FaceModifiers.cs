/*
 * Declares a Flags enum in which kFaceOpacityFlag is 1 and kSpecularFlag is 2, both single bits.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_FaceModifiers {
  kNoFaceModifiers,
  kFaceOpacityFlag,
  kSpecularFlag
}

}
