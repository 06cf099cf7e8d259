/*
 * Point symbols for a leader line coded 0 to 6, where none 4 is a real member distinct from unset
 * 7, the code for nothing chosen.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_LeaderLinePointSymbolEnum : int {
    kLeaderLinePointSymbolEnum_circle = 0,
    kLeaderLinePointSymbolEnum_dot = 1,
    kLeaderLinePointSymbolEnum_internal_pair_forward_arrowhead = 2,
    kLeaderLinePointSymbolEnum_internal_pair_reverse_arrowhead = 3,
    kLeaderLinePointSymbolEnum_none = 4,
    kLeaderLinePointSymbolEnum_positive_arrowhead = 5,
    kLeaderLinePointSymbolEnum_triangle = 6,
    kLeaderLinePointSymbolEnum_unset = 7,
  }
}
