/*
 * Evaluation states invalid 0, not_evaluatable 1, to_be_evaluated 2, valid 3; unset 4 is separate
 * from all four.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_EvaluationStatusEnum : int {
    kEvaluationStatusEnum_invalid = 0,
    kEvaluationStatusEnum_not_evaluatable = 1,
    kEvaluationStatusEnum_to_be_evaluated = 2,
    kEvaluationStatusEnum_valid = 3,
    kEvaluationStatusEnum_unset = 4,
  }
}
