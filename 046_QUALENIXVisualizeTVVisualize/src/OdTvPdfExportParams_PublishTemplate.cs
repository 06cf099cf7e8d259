/*
 * Declares a Flags enum of three templates, with kDefault at 0.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPdfExportParams_PublishTemplate {
  kDefault,
  kOpenIfcViewer,
  kOpenStepViewer
}

}
