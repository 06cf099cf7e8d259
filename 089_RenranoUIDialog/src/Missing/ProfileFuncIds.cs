namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Function ids the online BOM dialog asks the profile about (OnlineBomViewModel: a distributor panel is
    /// hidden when the profile denies its function). ChipOne and DigiKey take the ids MixedBomPanelViewModel
    /// asks for; the other sites take their About* entries' keys, so both places ask the same id.
    /// </summary>
    internal static class ProfileFuncIds
    {
        public const string chipone = "2_3_2_2_1";
        public const string digikey = "2_3_2_2_5";
        public const string rs_components = AboutRS.FunctionKey;
        public const string mouser = AboutMouser.FunctionKey;
        public const string core_staff = AboutCoreStaff.FunctionKey;
    }
}
