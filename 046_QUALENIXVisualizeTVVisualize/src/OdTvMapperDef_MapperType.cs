/*
 * Declares a Flags enum with kDefault as 0 and kValue as 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvMapperDef_MapperType {
  kDefault,
  kValue
}

}
