/*
 * Declares a Flags enum with kDefault as 0 and kId as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTextStyleDef_TextStyleType {
  kDefault,
  kId
}

}
