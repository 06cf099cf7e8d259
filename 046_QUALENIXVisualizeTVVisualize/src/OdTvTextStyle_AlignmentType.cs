/*
 * Declares a Flags enum of fifteen text alignments numbered 0 to 14, with the nine grid positions
 * starting at kTopLeft, which is 6.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvTextStyle_AlignmentType {
  kLeft,
  kCenter,
  kRight,
  kAligned,
  kMiddle,
  kFit,
  kTopLeft,
  kTopCenter,
  kTopRight,
  kMiddleLeft,
  kMiddleCenter,
  kMiddleRight,
  kBottomLeft,
  kBottomCenter,
  kBottomRight
}

}
