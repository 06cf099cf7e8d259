/*
 * Filtration methods coded 0 to 16 in alphabetical name order, with unset at 17. Related methods
 * are therefore spread out: the three closing filters sit at 3 to 5 and the three opening ones at
 * 10 to 12.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_FiltrationTypeEnum : int {
    kFiltrationTypeEnum_alternating_ball = 0,
    kFiltrationTypeEnum_alternating_disc = 1,
    kFiltrationTypeEnum_alternating_horizontal_segment = 2,
    kFiltrationTypeEnum_closing_ball = 3,
    kFiltrationTypeEnum_closing_disc = 4,
    kFiltrationTypeEnum_closing_horizontal_segment = 5,
    kFiltrationTypeEnum_complex_wavelet = 6,
    kFiltrationTypeEnum_fourier = 7,
    kFiltrationTypeEnum_gaussian = 8,
    kFiltrationTypeEnum_hull = 9,
    kFiltrationTypeEnum_opening_ball = 10,
    kFiltrationTypeEnum_opening_disc = 11,
    kFiltrationTypeEnum_opening_horizontal_segment = 12,
    /// <summary>
    /// robust_gaussian 13 lies apart from gaussian 8 because ordering goes by full name.
    /// </summary>
    kFiltrationTypeEnum_robust_gaussian = 13,
    kFiltrationTypeEnum_robust_spline = 14,
    kFiltrationTypeEnum_spline = 15,
    kFiltrationTypeEnum_spline_wavelet = 16,
    kFiltrationTypeEnum_unset = 17,
  }
}
