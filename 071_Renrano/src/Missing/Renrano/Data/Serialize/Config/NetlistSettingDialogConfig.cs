using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the net-list setting dialog between sessions: the net-list format last chosen (with the
    /// NETCHANGER marker in front when the net changer is used).
    /// </summary>
    public class NetlistSettingDialogConfig : ConfigSupport
    {
        private string _Format;

        public NetlistSettingDialogConfig()
            : base("NetlistSettingDialogConfig")
        {
        }

        public const string FormatProperty = "Format";
        public string Format { get => _Format; set { if (value == _Format) { return; } _Format = value; OnPropertyChanged(FormatProperty); } }
    }

    /// <summary>
    /// The settings block of the net-list setting dialog, in the same form as the other dialog blocks.
    /// </summary>
    public partial class AbstractConfig
    {
        private NetlistSettingDialogConfig _netlistSettingDialogConfigField;
        [DataMember(Name = "NetlistSettingDialogConfig")]
        public NetlistSettingDialogConfig NetlistSettingDialogConfigField { get => _netlistSettingDialogConfigField ?? (_netlistSettingDialogConfigField = new NetlistSettingDialogConfig()); set => _netlistSettingDialogConfigField = value; }
        public static NetlistSettingDialogConfig NetlistSettingDialogConfig => Current.State.NetlistSettingDialogConfigField;
    }
}
