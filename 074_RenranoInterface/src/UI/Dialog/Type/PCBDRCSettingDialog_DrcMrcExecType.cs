namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// DRCとMRCの区別する列挙型
    /// </summary>
    public enum PCBDRCSettingDialog_DrcMrcExecType
    {
        /// <summary>
        /// Not a flags enum: DRC is 0 and MRC is 1, so DRC | MRC gives MRC; use DRC_MRC (2)
        /// instead.
        /// </summary>
        DRC,
        MRC,
        DRC_MRC,
        // Names the PCB commands (062) use.
        Normal
    }
}
