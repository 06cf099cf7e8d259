/*
 * Follows the same pattern as the other SOLDAFEN panels, using the
 * Dialog_SOLDAFEN_Content_Inconsistent key. The constructor only forwards to the base. Name
 * resolves its text through LM.GetResource. RCNameTypes returns an observable copy of
 * RCNameTypes_static.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class InconsistentSettingPanel : AbstractSOLDAFENSettingPanel
    {
        public InconsistentSettingPanel(IRenranoWindow window, ProjectEnvironment config) : base(window, config) { }

        public override string Name
        {
            get
            {
                // The text is fetched again on each get rather than stored in a field.
                return LM.GetResource(LM.String.Dialog_SOLDAFEN_Content_Inconsistent);
            }
        }

        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            get
            {
                return new ObservableCollection<RCNameType>(RCNameTypes_static);
            }
        }

        public static System.Collections.Generic.List<RCNameType> RCNameTypes_static
        {
            get
            {
                // Builds a new nine-entry list on each access, in the order shown, so callers may
                // modify their copy without affecting later reads.
                return new System.Collections.Generic.List<RCNameType>() {
                    RCNameType.BusRule,
                    RCNameType.UseZenkakuNetName,
                    RCNameType.PowerSymboleAtSameNet,
                    RCNameType.SamePinsWithDifferentNetNames,
                    RCNameType.SinglePinNet,
                    RCNameType.LabelsInOtherSheets,
                    RCNameType.DifferentNetDifineObjectsOnSameNet,
                    RCNameType.DuplicationNetNamesOfClosedConnections,
                    RCNameType.ConnectedPowerPinAndPortPin,
                };
            }
        }
    }
}
