/*
 * Declares a Flags enum of four LOD selection modes, with kAutoLOD_None at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvProgressiveMeshData_LODAutoSelectType {
  kAutoLOD_None,
  kAutoLOD_SqrInterpolation,
  kAutoLOD_SqrtInterpolation,
  kAutoLOD_CustomInterpolation
}

}
