/*
 * Declares a Flags enum of fourteen single-bit export options from 1 to 8192, plus a preset that
 * combines three of them.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPdfExportParams_Options {
  kEmbeddedTTF = 1,
  kEmbeddedTTFOptimized = 2,
  kTTFAsGeometry = 4,
  kSHXAsGeometry = 8,
  kTextSearchable = 16,
  kSimpleGeomOptimization = 32,
  kHiddenLineRemovalAlg = 64,
  kExportHyperlinks = 128,
  kLinearizePDF = 256,
  kIgnoreVisibleVpBorders = 512,
  kTransparentShadedVpBg = 1024,
  kFlateCompression = 2048,
  kASCIIHexEncoding = 4096,
  kUseTransparency = 8192,
  /// <summary>
  /// 2060 is 2048 + 8 + 4, which is kFlateCompression | kSHXAsGeometry | kTTFAsGeometry.
  /// </summary>
  kDefaultFlags = 2060
}

}
