/*
 * Base for the library rule checks. Check runs the inherited _check with the data source, this
 * command's setting and the destination only when that setting is active, and otherwise returns
 * false without checking. Subclasses supply the check type and targets.
 */
using Renrano.Command.DetailCommand;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;

interface ILibraryRuleCheck : IRuleCheckCommand, IRuleCheckSettingType {

}
internal abstract class RuleCheckCommandBase : FrcAbstractCommand, ILibraryRuleCheck, IRuleCheckCommand, IRuleCheckSettingType {
    internal RuleCheckCommandBase() {
    }
    public bool Active(IRuleCheckSource source) {
        return source.GetSetting(this).Active();
    }
    public bool Check(IRuleCheckSource source) {
        if (!Active(source)) { return false; }
        return _check(source.DataSource, source.GetSetting(this), source.GetDest());
    }
}
