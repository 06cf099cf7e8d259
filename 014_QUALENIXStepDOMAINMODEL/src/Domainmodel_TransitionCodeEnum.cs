/*
 * Transition codes 0 to 3 with unset at 4; cont_same_gradient precedes continuous because an
 * underscore sorts before a letter.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_TransitionCodeEnum {
  kTransitionCodeEnum_cont_same_gradient = 0,
  kTransitionCodeEnum_cont_same_gradient_same_curvature = 1,
  kTransitionCodeEnum_continuous = 2,
  kTransitionCodeEnum_discontinuous = 3,
  kTransitionCodeEnum_unset = 4
}
}
