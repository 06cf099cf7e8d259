/*
 * Index kinds coded ball_radius 0 through wavelength 6 in name order, with unset at 7 meaning no
 * index kind chosen.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_IndexTypeEnum : int {
    kIndexTypeEnum_ball_radius = 0,
    kIndexTypeEnum_cutoff_length = 1,
    kIndexTypeEnum_cutoff_upr = 2,
    kIndexTypeEnum_disc_radius = 3,
    kIndexTypeEnum_segment_length = 4,
    kIndexTypeEnum_urp_number = 5,
    kIndexTypeEnum_wavelength = 6,
    kIndexTypeEnum_unset = 7,
  }
}
