namespace Renrano.Interface.UI.Dialog.Type
{
    public enum SelectTargetSchOrPCBDialog_FileType
    {
        /// <summary>
        /// Sch is 0, so an unset file type reads as Sch.
        /// </summary>
        Sch,
        PCB,
        Panel,
        // Names the PCB commands (062) use.
        SCHEMATIC
    }
}
