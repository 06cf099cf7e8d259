/*
 * Declares a Flags enum with kInherit as 0 and kSet as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvVisualStyleOperations_Operation {
  kInherit,
  kSet
}

}
