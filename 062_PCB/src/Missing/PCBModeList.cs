namespace Renrano.Command.PCB
{
    /// <summary>
    /// Names of the design modes that the placement commands raise as a mode property change, so that the
    /// screen listening to the environment's mode opens the matching design view; each name is its own text.
    /// </summary>
    internal sealed class PCBModeList
    {
        public static PCBModeList Instance { get; } = new PCBModeList();

        private PCBModeList() { }

        public string PCBFootprintMode => nameof(PCBFootprintMode);

        public string PCBIPCFootprintMode => nameof(PCBIPCFootprintMode);
    }
}
