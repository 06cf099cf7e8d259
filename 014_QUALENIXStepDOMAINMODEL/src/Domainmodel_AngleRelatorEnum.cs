/*
 * Angle comparison codes equal, large and small take 0 to 2; unset is 3.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AngleRelatorEnum : int {
    kAngleRelatorEnum_equal = 0,
    kAngleRelatorEnum_large = 1,
    kAngleRelatorEnum_small = 2,
    kAngleRelatorEnum_unset = 3,
  }
}
