/*
 * Three oriented zone kinds numbered 0 to 2 alphabetically; unset follows at 3, while zero means
 * angular.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_OrientedToleranceZoneTypeEnum {
  kOrientedToleranceZoneTypeEnum_angular = 0,
  kOrientedToleranceZoneTypeEnum_parallel = 1,
  kOrientedToleranceZoneTypeEnum_perpendicular = 2,
  kOrientedToleranceZoneTypeEnum_unset = 3
}
}
