/*
 * Interpolation kinds coded 0 to 3, where undefined_interpolation_type 3 is a real member distinct
 * from unset 4, the no-value code.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_InterpolationTypeEnum : int {
    kInterpolationTypeEnum_discontinuous_interpolation_type = 0,
    kInterpolationTypeEnum_linear_interpolation_type = 1,
    kInterpolationTypeEnum_synchronous_interpolation_type = 2,
    kInterpolationTypeEnum_undefined_interpolation_type = 3,
    kInterpolationTypeEnum_unset = 4,
  }
}
