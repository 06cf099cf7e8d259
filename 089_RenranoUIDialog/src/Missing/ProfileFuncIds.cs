namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Function ids the online BOM dialog asks the profile about (OnlineBomViewModel: a distributor panel is
    /// hidden when the profile denies its function). Profile.IsDenyFunc compares the lower-case id, so each id
    /// is its own name.
    /// </summary>
    internal static class ProfileFuncIds
    {
        public const string chipone = nameof(chipone);
        public const string digikey = nameof(digikey);
        public const string rs_components = nameof(rs_components);
        public const string mouser = nameof(mouser);
        public const string core_staff = nameof(core_staff);
    }
}
