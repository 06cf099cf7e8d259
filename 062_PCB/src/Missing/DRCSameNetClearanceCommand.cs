using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The same-net clearance check of the design rule check (DrcMrcCommand's list): the clearance check of the pairs of
    /// one net, run with the same-net clearance setting, which DrcMrcCommand's rule check source gives this type.
    /// </summary>
    public class DRCSameNetClearanceCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        private readonly DRCClearanceCommand _clearance = new DRCClearanceCommand(true);

        internal DRCSameNetClearanceCommand() { }

        public new bool Active(IRuleCheckSource source) => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        public new bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            return _clearance.Check(new SettingSource(source, source.GetSetting(this)));
        }

        /// <summary>The rule check source with this check's setting in place of the clearance check's.</summary>
        private sealed class SettingSource : IRuleCheckSource
        {
            private readonly IRuleCheckSource _source;
            private readonly IRuleCheckSetting _setting;

            public SettingSource(IRuleCheckSource source, IRuleCheckSetting setting)
            {
                _source = source;
                _setting = setting;
            }

            public IRuleCheckSetting GetSetting(IRuleCheckSettingType type) => _setting;

            public IRuleCheckDataSource DataSource => _source.DataSource;

            public IRuleCheckDest GetDest() => _source.GetDest();
        }
    }
}
