/*
 * Declares a Flags enum of three members numbered implicitly 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvHighlightStyle_EdgesDrawMode {
  kExist,
  kIsolines,
  kCountour
}

}
