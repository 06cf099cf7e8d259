/*
 * Ways a direction feature is applied, coded inclined 0 through runout 3; unset 4 marks no value,
 * while the int default 0 reads inclined.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_DirectionFeatureApplicationTypeEnum : int {
    kDirectionFeatureApplicationTypeEnum_inclined = 0,
    kDirectionFeatureApplicationTypeEnum_parallel = 1,
    kDirectionFeatureApplicationTypeEnum_perpendicular = 2,
    kDirectionFeatureApplicationTypeEnum_runout = 3,
    kDirectionFeatureApplicationTypeEnum_unset = 4,
  }
}
