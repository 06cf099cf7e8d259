using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the pad number annotate dialog (089 AnnotatePadNumberDialog): whether a number already taken
    /// may be given again. The schematic pin number increment (064 GetIncrementedUniqePinNumberCommand) reads it too.
    /// A new setting allows no duplicates.
    /// </summary>
    public class PadDialogConfig : ConfigSupport
    {
        private bool _ArrowDeplicative;

        public PadDialogConfig()
            : base("PadDialogConfig")
        {
        }

        public const string ArrowDeplicativeProperty = "ArrowDeplicative";
        public bool ArrowDeplicative { get => _ArrowDeplicative; set { if (value == _ArrowDeplicative) { return; } _ArrowDeplicative = value; OnPropertyChanged(ArrowDeplicativeProperty); } }
    }

    public partial class AbstractConfig
    {
        private PadDialogConfig _padDialogConfigField;
        [DataMember(Name = "PadDialogConfig")]
        public PadDialogConfig PadDialogConfigField { get => _padDialogConfigField ?? (_padDialogConfigField = new PadDialogConfig()); set => _padDialogConfigField = value; }
        public static PadDialogConfig PadDialogConfig => Current.State.PadDialogConfigField;
    }
}
