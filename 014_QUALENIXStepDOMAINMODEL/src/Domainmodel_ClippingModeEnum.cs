/*
 * Clipping combination mode: intersection 0, union 1, and unset 2 when none is chosen.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_ClippingModeEnum : int {
    kClippingModeEnum_intersection = 0,
    kClippingModeEnum_union = 1,
    kClippingModeEnum_unset = 2,
  }
}
