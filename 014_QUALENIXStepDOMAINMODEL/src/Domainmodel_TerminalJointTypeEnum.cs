/*
 * Terminal and joint kinds numbered 0 to 18 alphabetically, with unset at 19; a zero-initialized
 * value reads as crimp_terminal.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_TerminalJointTypeEnum {
  kTerminalJointTypeEnum_crimp_terminal = 0,
  kTerminalJointTypeEnum_fusion_fibre_splice = 1,
  kTerminalJointTypeEnum_insulation_displacement_termination = 2,
  kTerminalJointTypeEnum_lug_terminal = 3,
  kTerminalJointTypeEnum_mantle_terminal = 4,
  kTerminalJointTypeEnum_mechanical_fibre_splice = 5,
  /// <summary>
  /// Sorted under its non_reusable prefix at 6, apart from insulation_displacement_termination at
  /// 2.
  /// </summary>
  kTerminalJointTypeEnum_non_reusable_insulation_displacement_termination = 6,
  /// <summary>
  /// Order follows the exact spelling, so this splice sits at 7 while fusion_fibre_splice and
  /// mechanical_fibre_splice sit at 1 and 5.
  /// </summary>
  kTerminalJointTypeEnum_optical_fiber_splice = 7,
  kTerminalJointTypeEnum_pillar_terminal = 8,
  kTerminalJointTypeEnum_pin_terminal = 9,
  kTerminalJointTypeEnum_push_on_contact_terminal = 10,
  kTerminalJointTypeEnum_resilient_contact_terminal = 11,
  kTerminalJointTypeEnum_saddle_terminal = 12,
  kTerminalJointTypeEnum_screw_terminal = 13,
  kTerminalJointTypeEnum_snap_on_contact_terminal = 14,
  kTerminalJointTypeEnum_socket_terminal = 15,
  kTerminalJointTypeEnum_solder_terminal = 16,
  kTerminalJointTypeEnum_stud_terminal = 17,
  kTerminalJointTypeEnum_tuning_fork_contact_terminal = 18,
  kTerminalJointTypeEnum_unset = 19
}
}
