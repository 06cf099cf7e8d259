/*
 * Declares a Flags enum of three material sources numbered 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMaterialDef_MaterialType {
  kDefault,
  kId,
  kInherited
}

}
