using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The settings block of the align footprints dialog, in the same form as the other dialog blocks.
    /// </summary>
    public partial class AbstractConfig
    {
        private AlignFootPrintDialogConfig _alignFootPrintDialogConfigField;
        [DataMember(Name = "AlignFootPrintDialogConfig")]
        public AlignFootPrintDialogConfig AlignFootPrintDialogConfigField { get => _alignFootPrintDialogConfigField ?? (_alignFootPrintDialogConfigField = new AlignFootPrintDialogConfig()); set => _alignFootPrintDialogConfigField = value; }
        public static AlignFootPrintDialogConfig AlignFootPrintDialogConfig => Current.State.AlignFootPrintDialogConfigField;
    }
}
