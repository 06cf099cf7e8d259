/*
 * Terminal and transport domains numbered 0 to 14 alphabetically, with unset at 15; a
 * zero-initialized value reads as conductive_shell.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_TerminalAndTransportDomainTypeEnum {
  kTerminalAndTransportDomainTypeEnum_conductive_shell = 0,
  /// <summary>
  /// Sorting by prefix puts each general domain directly before its narrower forms: electrical (1)
  /// before 2 to 4, matter (6) before 7 to 9, optical (11) before optical_fibre (12).
  /// </summary>
  kTerminalAndTransportDomainTypeEnum_electrical = 1,
  kTerminalAndTransportDomainTypeEnum_electrical_busbar = 2,
  kTerminalAndTransportDomainTypeEnum_electrical_screen = 3,
  kTerminalAndTransportDomainTypeEnum_electrical_wire = 4,
  kTerminalAndTransportDomainTypeEnum_magnetic = 5,
  kTerminalAndTransportDomainTypeEnum_matter = 6,
  kTerminalAndTransportDomainTypeEnum_matter_duct = 7,
  kTerminalAndTransportDomainTypeEnum_matter_hose = 8,
  kTerminalAndTransportDomainTypeEnum_matter_pipe = 9,
  kTerminalAndTransportDomainTypeEnum_multiple = 10,
  kTerminalAndTransportDomainTypeEnum_optical = 11,
  kTerminalAndTransportDomainTypeEnum_optical_fibre = 12,
  kTerminalAndTransportDomainTypeEnum_thermal = 13,
  kTerminalAndTransportDomainTypeEnum_waveguide_tube = 14,
  kTerminalAndTransportDomainTypeEnum_unset = 15
}
}
