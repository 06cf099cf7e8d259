/*
 * Eight diameter qualifier pairs coded 0 to 7, sorted by name so centre_inner is 0 and outer_outer
 * is 7; unset is 8.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_DiameterQualifierEnum : int {
    kDiameterQualifierEnum_centre_inner = 0,
    kDiameterQualifierEnum_centre_outer = 1,
    kDiameterQualifierEnum_inner_centre = 2,
    kDiameterQualifierEnum_inner_inner = 3,
    kDiameterQualifierEnum_inner_outer = 4,
    kDiameterQualifierEnum_outer_centre = 5,
    kDiameterQualifierEnum_outer_inner = 6,
    kDiameterQualifierEnum_outer_outer = 7,
    kDiameterQualifierEnum_unset = 8,
  }
}
