using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the colour select dialog (089) between sessions: the colour chosen last (0xAARRGGBB),
    /// which the next dialog starts from; it is stored on every close.
    /// </summary>
    public class ColorSelectDialogConfig : ConfigSupport
    {
        private uint _SelectedColor;

        public ColorSelectDialogConfig()
            : base("ColorSelectDialogConfig")
        {
        }

        public const string SelectedColorProperty = "SelectedColor";
        public uint SelectedColor { get => _SelectedColor; set { if (value == _SelectedColor) { return; } _SelectedColor = value; OnPropertyChanged(SelectedColorProperty); } }
    }

    public partial class AbstractConfig
    {
        private ColorSelectDialogConfig _colorSelectDialogConfigField;
        [DataMember(Name = "ColorSelectDialogConfig")]
        public ColorSelectDialogConfig ColorSelectDialogConfigField { get => _colorSelectDialogConfigField ?? (_colorSelectDialogConfigField = new ColorSelectDialogConfig()); set => _colorSelectDialogConfigField = value; }
        public static ColorSelectDialogConfig ColorSelectDialogConfig => Current.State.ColorSelectDialogConfigField;
    }
}
