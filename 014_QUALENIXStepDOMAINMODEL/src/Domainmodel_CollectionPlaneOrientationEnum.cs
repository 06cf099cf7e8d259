/*
 * Collection plane orientation codes: parallel 0, perpendicular 1, unset 2; a defaulted field
 * reads parallel.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_CollectionPlaneOrientationEnum : int {
    kCollectionPlaneOrientationEnum_parallel = 0,
    kCollectionPlaneOrientationEnum_perpendicular = 1,
    kCollectionPlaneOrientationEnum_unset = 2,
  }
}
