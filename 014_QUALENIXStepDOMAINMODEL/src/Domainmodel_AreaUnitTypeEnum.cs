/*
 * Five area unit shapes are coded 0 to 4 in alphabetical order, with unset at 5, one past square.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AreaUnitTypeEnum : int {
    kAreaUnitTypeEnum_circular = 0,
    kAreaUnitTypeEnum_cylindrical = 1,
    kAreaUnitTypeEnum_rectangular = 2,
    kAreaUnitTypeEnum_spherical = 3,
    kAreaUnitTypeEnum_square = 4,
    kAreaUnitTypeEnum_unset = 5,
  }
}
