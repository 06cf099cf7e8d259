/*
 * Terminal kinds: interface_terminal 0 and join_terminal 1, with unset 2 when neither is set.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_InterfaceOrJoinTerminalEnum : int {
    kInterfaceOrJoinTerminalEnum_interface_terminal = 0,
    kInterfaceOrJoinTerminalEnum_join_terminal = 1,
    kInterfaceOrJoinTerminalEnum_unset = 2,
  }
}
