/*
 * Declares a Flags enum of three model kinds, with kUndefined at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvModelId_ModelKind {
  kUndefined,
  kModel,
  kModelReference
}

}
