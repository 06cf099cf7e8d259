/*
 * Base for rule-check commands. Check calls _check with the data source, this command's own
 * setting and the destination only when Active reports that setting as on. Otherwise it returns
 * false without checking.
 */
using Renrano.Command.DetailCommand;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Data;
using Renrano.Type;

internal abstract class FrcRuleCheckCommandBase : FrcAbstractCommand, IFrcCheckable, IRuleCheckCommand, IRuleCheckSettingType
{

    public bool Active(IRuleCheckSource source)
    { return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active(); }

    public bool Check(IRuleCheckSource source)
    {
        if (!this.Active(source))
        { return false; }
        else
        { return this._check(source.DataSource, source.GetSetting(this), source.GetDest()); }
    }

}
