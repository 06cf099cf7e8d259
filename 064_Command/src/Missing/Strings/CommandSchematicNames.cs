// The command-name table of the schematic add commands (Renrano.Resources.Command.Schematic.<Command>.Name), not in the
// first commit. Decodes nothing: each name answers a fixed mark made of its own name, as CommandNameTables.cs does.
namespace Renrano.Resources.Command.Schematic
{
    internal static class AddArrow { internal static string Name => "#Command.Schematic.AddArrow.Name"; }
    internal static class AddArrowWithID { internal static string Name => "#Command.Schematic.AddArrowWithID.Name"; }
    internal static class AddDeviceBlock { internal static string Name => "#Command.Schematic.AddDeviceBlock.Name"; }
    internal static class AddDeviceBlockWithID { internal static string Name => "#Command.Schematic.AddDeviceBlockWithID.Name"; }
    internal static class AddDevicePort { internal static string Name => "#Command.Schematic.AddDevicePort.Name"; }
    internal static class AddDevicePortWithID { internal static string Name => "#Command.Schematic.AddDevicePortWithID.Name"; }
    internal static class BatchPrintHelper { internal static string Name => "#Command.Schematic.BatchPrintHelper.Name"; }
}
