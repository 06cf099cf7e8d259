/*
 * Declares a Flags enum of six element kinds, with kUndefined at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLinetypeElement_Type {
  kUndefined,
  kDash,
  kSpace,
  kDot,
  kShape,
  kText
}

}
