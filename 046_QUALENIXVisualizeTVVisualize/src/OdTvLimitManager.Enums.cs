/*
 * Declares three Flags enums. Two take implicit values from 0, while the members of
 * OdTvLimitManager_SupportedLimit are the separate bits 1 and 2.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvLimitManager_MemoryLimitControlReason {
  kReasonLoadObject,
  kReasonVectorization,
  kReasonUnloadObject
}

[global::System.Flags]
public enum OdTvLimitManager_MemoryLimitControlResult {
  kPassed,
  kTryLessSize,
  kNotPassed
}

[global::System.Flags]
public enum OdTvLimitManager_SupportedLimit {
  kMemoryLimit = 1,
  kUnloadingLimit = 2
}

}
