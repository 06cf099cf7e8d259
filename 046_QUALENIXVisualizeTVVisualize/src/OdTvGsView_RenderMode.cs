/*
 * Declares a Flags enum of eight render modes numbered 0 to 7, ending with kNone.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsView_RenderMode {
  k2DOptimized,
  kWireframe,
  kHiddenLine,
  kFlatShaded,
  kGouraudShaded,
  kFlatShadedWithWireframe,
  kGouraudShadedWithWireframe,
  kNone
}

}
