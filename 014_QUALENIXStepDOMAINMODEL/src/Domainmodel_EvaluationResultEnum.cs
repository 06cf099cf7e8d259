/*
 * Evaluation outcomes: fail 0, pass 1, undefined 2, and unset 3, which is kept apart from
 * undefined.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_EvaluationResultEnum : int {
    kEvaluationResultEnum_fail = 0,
    kEvaluationResultEnum_pass = 1,
    kEvaluationResultEnum_undefined = 2,
    kEvaluationResultEnum_unset = 3,
  }
}
