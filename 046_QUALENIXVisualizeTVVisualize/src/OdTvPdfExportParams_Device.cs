/*
 * Declares a Flags enum of three export devices numbered 0, 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPdfExportParams_Device {
  kOpenGL,
  kOpenGLES2,
  kBitmap
}

}
