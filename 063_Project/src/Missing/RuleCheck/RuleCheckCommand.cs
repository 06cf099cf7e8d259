using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Command.RuleCheck.Interface
{
    // IRuleCheckCommand and RuleCheckCommandBase2 of this namespace are 062's (src/Missing/RuleCheck/RuleCheckCommand.cs),
    // which this part references; only the base that the schematic checks alone use is here.

    /// <summary>
    /// Base of the schematic checks that work on the net calculator. Each check lists IRuleCheckCommand and
    /// IRuleCheckSettingType again and so answers Active and Check with its own methods.
    /// </summary>
    public abstract class RuleCheckBase : IRuleCheckCommand, IRuleCheckSettingType
    {
        public bool Active(IRuleCheckSource source) => source.GetSetting(this).Active();

        // Reached only by a check that does not answer Check itself: it checks nothing and reports no limit reached.
        public bool Check(IRuleCheckSource source) => false;
    }
}
