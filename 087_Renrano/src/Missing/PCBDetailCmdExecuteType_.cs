using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// The detail-mode test that the command attributes call (ObserveCommandAttribute): whether the PCB editor's
    /// current detail mode is the select mode.
    /// </summary>
    internal static class PCBDetailCmdExecuteType_
    {
        internal static bool IsSelect(this PCBDetailCmdExecuteType self) => self != null && self.Equals(PCBDetailCmdExecuteType.SELECT);
    }
}
