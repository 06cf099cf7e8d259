/*
 * Node kinds numbered 0 to 3 alphabetically, followed by unset at 4; zero reads as branch_node.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_NodeTypeEnum {
  kNodeTypeEnum_branch_node = 0,
  kNodeTypeEnum_external_node = 1,
  kNodeTypeEnum_extremity_node = 2,
  kNodeTypeEnum_intermediate_node = 3,
  kNodeTypeEnum_unset = 4
}
}
