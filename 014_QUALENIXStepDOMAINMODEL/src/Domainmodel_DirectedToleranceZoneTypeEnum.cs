/*
 * Directed tolerance zone types: angular 0, including 1, parallel 2, perpendicular 3,
 * symmetrical_to 4; unset 5 stands for no type chosen.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_DirectedToleranceZoneTypeEnum : int {
    kDirectedToleranceZoneTypeEnum_angular = 0,
    kDirectedToleranceZoneTypeEnum_including = 1,
    kDirectedToleranceZoneTypeEnum_parallel = 2,
    kDirectedToleranceZoneTypeEnum_perpendicular = 3,
    kDirectedToleranceZoneTypeEnum_symmetrical_to = 4,
    kDirectedToleranceZoneTypeEnum_unset = 5,
  }
}
