/*
 * Declares a Flags enum with kRay as 0 and kLine as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvInfiniteLineData_Type {
  kRay,
  kLine
}

}
