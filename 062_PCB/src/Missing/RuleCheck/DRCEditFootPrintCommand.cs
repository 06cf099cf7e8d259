using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The library-editing check of the design rule check (DrcMrcCommand's list, setting DesignRule.Check.EditLibrary),
    /// in the form of DRCPlacedTestLandCommand: while the parts of footprints are editable on the board (the design rule
    /// bar's IsEditableFootPrintMode), one error of type EditLibraryDesignRule ("library editing by the design rule") is
    /// recorded.
    /// </summary>
    public class DRCEditFootPrintCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCEditFootPrintCommand() { }

        public new bool Active(IRuleCheckSource source) => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        /// <summary>True when the error limit is reached.</summary>
        public new bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            var pcb = source.DataSource as IPCBDataCore;
            if (pcb == null || !pcb.Environment.IsEditableFootPrintMode) return false;
            var dic = pcb.DataManager.ErrorDataDictionary;
            ErrorType err = ((IRuleCheckActiveSetting)source.GetSetting(this)).ToErrorType();
            dic.AddDrcError(new DrcErrorConfig().SetType(err, DRCCheckType.EditLibraryDesignRule));
            return pcb.Environment.DesignRule.Check.Options.ErrorLimit <= dic.DrcErrorCount;
        }
    }
}
