/*
 * Neighbor choices both (0), false (1) and true (2), then unset at 3; zero means both_neighbors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_UndefinedEdgeShapeDirectionEnum {
  kUndefinedEdgeShapeDirectionEnum_both_neighbors = 0,
  kUndefinedEdgeShapeDirectionEnum_false_neighbor = 1,
  kUndefinedEdgeShapeDirectionEnum_true_neighbor = 2,
  kUndefinedEdgeShapeDirectionEnum_unset = 3
}
}
