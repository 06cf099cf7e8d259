/*
 * Clearance rule base that holds the check index, the error type and the destination where errors
 * are stored.
 */
using Renrano.Type;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;

internal partial class RuleCheckBase : IClearanceRule
{
    protected int checkIndex;
    /// <summary>
    /// 格納先
    /// </summary>
    protected IRuleCheckDest destination;
    protected ErrorType errorType;

    internal RuleCheckBase(IPCBDataCore pcbDataCore, int id, ErrorType errorType)
    {
        checkIndex = id;
        this.errorType = errorType;
        // This constructor builds the destination from the data core's error dictionary and design
        // rule; the other constructor takes a ready-made destination.
        this.destination = new PcbDrcRuleCheckDest(pcbDataCore.DataManager.ErrorDataDictionary, pcbDataCore.DataManager.Environments.DesignRule);
    }

    internal RuleCheckBase(IRuleCheckDest iRuleCheckDest, int checkIndex, ErrorType etype)
    {
        this.checkIndex = checkIndex;
        this.errorType = etype;
        this.destination = iRuleCheckDest;
    }

    /// <summary>
    /// The interface call forwards all four arguments unchanged to the class's own IsViolation.
    /// </summary>
    bool IClearanceRule.IsViolation(AbstractData data, AbstractData target, long gap, ClearanceMeasure measure)
    {
        return IsViolation(data, target, gap, measure);
    }
}
