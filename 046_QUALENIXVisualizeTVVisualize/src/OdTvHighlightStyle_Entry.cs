/*
 * Declares a Flags enum of four single-bit entries, so any of them combine without overlap.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvHighlightStyle_Entry {
  k2D = 1,
  k2DTop = 2,
  k3D = 4,
  k3DTop = 8
}

}
