/*
 * Declares a Flags enum of eleven import options, each a distinct power of two from 1 to 1024, so
 * any set of them can be combined with a bitwise OR.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvNwImportParams_ParamFlags {
  kStoreSourceObjects = 1,
  kReplaceByNwc = 2,
  kImportCuttingPlanes = 4,
  kImportGrid = 8,
  kImportAnimation = 16,
  kImportRecap = 32,
  kImportSavedViewpoints = 64,
  kImportLights = 128,
  kImportWithHierarchy = 256,
  kImportRefGeomAsInserts = 512,
  kImportRecapAsRcsPointCloud = 1024
}

}
