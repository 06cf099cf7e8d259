/*
 * Long-wave (0) or short-wave (1) pass filter, with unset at 2.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_PassFilterEnum {
  kPassFilterEnum_long_wave_pass_filter = 0,
  kPassFilterEnum_short_wave_pass_filter = 1,
  kPassFilterEnum_unset = 2
}
}
