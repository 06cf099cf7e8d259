/*
 * Light kinds ambient 0, directional 1, positional 2, spot 3; unset 4 marks no kind.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_LightTypeEnum : int {
    kLightTypeEnum_ambient = 0,
    kLightTypeEnum_directional = 1,
    kLightTypeEnum_positional = 2,
    kLightTypeEnum_spot = 3,
    kLightTypeEnum_unset = 4,
  }
}
