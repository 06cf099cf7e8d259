namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Names of the PCB mode settings' properties that PCBModeSettingPanel reads (in no file): it shows the editor of a
    /// value when the selected mode's type has a property of that name, and reads and writes the value through the
    /// setting's wrapper by it. Each is the property's name in the mode settings (Renrano.Data.PCB.PCBEnvironmentMode*);
    /// the create-layer number, the alignment and the dimension text's horizontal placement are named CreateLayer, Align
    /// and TextHorizontalType there. GridSize is the change the panel raises to have its grid size read again; PCBValue
    /// is the panel's search target.
    /// </summary>
    internal static class PCBAttributeName
    {
        public const string AlignType = "Align";
        public const string ArrowSize = nameof(ArrowSize);
        public const string CircleDimensionType = nameof(CircleDimensionType);
        public const string CornerShapeType = nameof(CornerShapeType);
        public const string CreateLayerNumber = "CreateLayer";
        public const string CreateLayerType = nameof(CreateLayerType);
        public const string DimensionArrowAlignType = nameof(DimensionArrowAlignType);
        public const string DimensionArrowType = nameof(DimensionArrowType);
        public const string DimensionHorizontalType = "TextHorizontalType";
        public const string DimensionTextAlignType = nameof(DimensionTextAlignType);
        public const string DimensionTextAngleType = nameof(DimensionTextAngleType);
        public const string DimensionZeroSuppressionType = nameof(DimensionZeroSuppressionType);
        public const string DisplayDigit = nameof(DisplayDigit);
        public const string Font = nameof(Font);
        public const string Footer = nameof(Footer);
        public const string GridPitch = nameof(GridPitch);
        public const string GridSize = nameof(GridSize);
        public const string Header = nameof(Header);
        public const string Height = nameof(Height);
        public const string HeightLimit = nameof(HeightLimit);
        public const string InnerThickness = nameof(InnerThickness);
        public const string IsHoundstoothCheckPattern = nameof(IsHoundstoothCheckPattern);
        public const string IsItalic = nameof(IsItalic);
        public const string IsMirror = nameof(IsMirror);
        public const string IsReversal = nameof(IsReversal);
        public const string LengthDimensionType = nameof(LengthDimensionType);
        public const string LineBrokenType = nameof(LineBrokenType);
        public const string LineCapType = nameof(LineCapType);
        public const string LineType = nameof(LineType);
        public const string LowerTolerance = nameof(LowerTolerance);
        public const string OuterThickness = nameof(OuterThickness);
        public const string PCBValue = nameof(PCBValue);
        public const string PadDimensionType = nameof(PadDimensionType);
        public const string PatternDiameter = nameof(PatternDiameter);
        public const string PatternOffsetX = nameof(PatternOffsetX);
        public const string PatternOffsetY = nameof(PatternOffsetY);
        public const string PatternPitch = nameof(PatternPitch);
        public const string Pitch = nameof(Pitch);
        public const string PlaneFilledType = nameof(PlaneFilledType);
        public const string PlaneGridType = nameof(PlaneGridType);
        public const string PlanePatternType = nameof(PlanePatternType);
        public const string TargetPointType = nameof(TargetPointType);
        public const string TargetPointType2 = nameof(TargetPointType2);
        public const string TextThickness = nameof(TextThickness);
        public const string Thickness = nameof(Thickness);
        public const string ToleranceTextScale = nameof(ToleranceTextScale);
        public const string UpperTolerance = nameof(UpperTolerance);
        public const string Width = nameof(Width);
    }
}
