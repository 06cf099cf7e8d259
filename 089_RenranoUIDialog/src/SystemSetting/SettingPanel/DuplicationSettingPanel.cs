/*
 * Defines a SOLDAFEN settings panel that forwards window and project environment to its base,
 * takes its Name from LM.GetResource with the Dialog_SOLDAFEN_Content_Overlap key, and reports
 * eight RCNameType values. RCNameTypes_static is the one source for both the instance override and
 * static callers, so editing it changes both.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class DuplicationSettingPanel : AbstractSOLDAFENSettingPanel
    {
        public DuplicationSettingPanel(IRenranoWindow window, ProjectEnvironment config) : base(window, config) { }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Dialog_SOLDAFEN_Content_Overlap);
            }
        }

        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            get
            {
                // Wraps the static list in a new ObservableCollection on each read, so changes to
                // the returned collection never reach later readers.
                return new ObservableCollection<RCNameType>(RCNameTypes_static);
            }
        }

        public static System.Collections.Generic.List<RCNameType> RCNameTypes_static
        {
            get
            {
                // Builds a new list on each access, in the order shown.
                return new System.Collections.Generic.List<RCNameType>() {
                    RCNameType.UseGhostSymbol,
                    RCNameType.UnUseGate,
                    RCNameType.DanglingAssignPin,
                    RCNameType.AssignedFootPrint_Exists,
                    RCNameType.AssignedFootPrint_Readable,
                    RCNameType.AssignedFootPrint_MatchedPin,
                    RCNameType.UseViolationTextReference,
                    RCNameType.UseViolationTextPinNo,
                };
            }
        }
    }
}
