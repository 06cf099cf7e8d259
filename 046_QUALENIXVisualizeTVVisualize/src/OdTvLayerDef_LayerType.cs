/*
 * Declares a Flags enum of two members, kDefault as 0 and kId as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLayerDef_LayerType {
  kDefault,
  kId
}

}
