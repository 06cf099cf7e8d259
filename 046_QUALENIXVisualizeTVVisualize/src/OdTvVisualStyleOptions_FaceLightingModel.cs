/*
 * Declares a Flags enum of four lighting models, with kInvisible at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOptions_FaceLightingModel {
  kInvisible,
  kConstant,
  kPhong,
  kGooch
}

}
