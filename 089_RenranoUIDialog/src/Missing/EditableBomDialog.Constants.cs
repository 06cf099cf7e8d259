namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Distributor keys that the editable BOM's online cell (EditableBomDialogViewModel_Cell_online_cmb) switches on
    /// (in no file): the command parameter its detail and search commands take; each key is its own name.
    /// </summary>
    internal static partial class Constants
    {
        public const string Online_CMB_Chip1Stop = nameof(Online_CMB_Chip1Stop);
        public const string Online_CMB_DigiKey = nameof(Online_CMB_DigiKey);
        public const string Online_CMB_RS = nameof(Online_CMB_RS);
        public const string Online_CMB_Mouser = nameof(Online_CMB_Mouser);
        public const string Online_CMB_CoreStaff = nameof(Online_CMB_CoreStaff);
    }
}
