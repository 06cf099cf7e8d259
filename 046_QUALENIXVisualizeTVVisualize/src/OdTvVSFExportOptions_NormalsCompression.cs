/*
 * Declares a Flags enum of four normals compression choices valued 0 to 3.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVSFExportOptions_NormalsCompression {
  kDisabledCompression,
  kTwoFloats,
  kTwoInt32,
  kOneInt16
}

}
