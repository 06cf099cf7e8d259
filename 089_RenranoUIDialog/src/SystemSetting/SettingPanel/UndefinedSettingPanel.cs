/*
 * Supplies the SOLDAFEN settings panel keyed by Dialog_SOLDAFEN_Content_UnDefined. It hands window
 * and project environment to the base constructor, takes its Name from LM.GetResource, and reports
 * eight RCNameType values through RCNameTypes.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class UndefinedSettingPanel : AbstractSOLDAFENSettingPanel
    {
        public UndefinedSettingPanel(IRenranoWindow window, ProjectEnvironment config) : base(window, config) { }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Dialog_SOLDAFEN_Content_UnDefined);
            }
        }

        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            get
            {
                // Copies RCNameTypes_static into a new ObservableCollection, so the instance view
                // holds the same values, in the same order, as the static list.
                return new ObservableCollection<RCNameType>(RCNameTypes_static);
            }
        }

        public static System.Collections.Generic.List<RCNameType> RCNameTypes_static
        {
            get
            {
                // Builds a new list per call, so no caller shares or can alter a stored instance.
                return new System.Collections.Generic.List<RCNameType>() {
                    RCNameType.SingleConnectionWireToBus,
                    RCNameType.SinglePortPin,
                    RCNameType.ConnectionUnExportNetlistPin,
                    RCNameType.UnConnectionPin,
                    RCNameType.UnConnectionPinUse,
                    RCNameType.UnConnectionPowerPin,
                    RCNameType.UnConnectionPortPin,
                    RCNameType.UnConnectionWire,
                };
            }
        }
    }
}
