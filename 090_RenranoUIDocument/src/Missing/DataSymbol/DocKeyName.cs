namespace Renrano.Interface.Controls
{
    /// <summary>
    /// Key names of the footprint wizard's land-pattern fields (LandPatternPanel): each field's SettingControl.KeyName,
    /// which the wizard hands to WizardTabPanel.DoRedrawPreviewDemesion to highlight the dimension of that name.
    /// </summary>
    public static class DocKeyName
    {
        public const string Width = nameof(Width);
        public const string Height = nameof(Height);
        public const string LeftMargin = nameof(LeftMargin);
        public const string RightMargin = nameof(RightMargin);
        public const string Padding = nameof(Padding);
        public const string WidthThinning = nameof(WidthThinning);
        public const string HeightThinning = nameof(HeightThinning);
        public const string TopWidth = nameof(TopWidth);
        public const string Thickness = nameof(Thickness);
        public const string HoleW = nameof(HoleW);
        public const string HoleH = nameof(HoleH);
        public const string PadNumber = nameof(PadNumber);
        public const string NumPadding = nameof(NumPadding);
        public const string PaddingPitch = nameof(PaddingPitch);
    }
}
