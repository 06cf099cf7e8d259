using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the via stack dialogs (089 PCBEditViaStackDialog, PCBPlaceViaStackDialog): the via stack a new
    /// via starts from. The dialogs clone it for a new via and store the via last made there; a new setting starts
    /// from a plain via stack.
    /// </summary>
    public class ViaStackDialogConfig : ConfigSupport
    {
        private ViaStack _DefaultViaStack;

        public ViaStackDialogConfig()
            : base("ViaStackDialogConfig")
        {
        }

        public const string DefaultViaStackProperty = "DefaultViaStack";
        public ViaStack DefaultViaStack { get => _DefaultViaStack ?? (_DefaultViaStack = new ViaStack()); set { if (value == _DefaultViaStack) { return; } _DefaultViaStack = value; OnPropertyChanged(DefaultViaStackProperty); } }
    }

    public partial class AbstractConfig
    {
        private ViaStackDialogConfig _viaStackDialogConfigField;
        [DataMember(Name = "ViaStackDialogConfig")]
        public ViaStackDialogConfig ViaStackDialogConfigField { get => _viaStackDialogConfigField ?? (_viaStackDialogConfigField = new ViaStackDialogConfig()); set => _viaStackDialogConfigField = value; }
        public static ViaStackDialogConfig ViaStackDialogConfig => Current.State.ViaStackDialogConfigField;
    }
}
