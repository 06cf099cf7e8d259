using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Command.RuleCheck.Interface
{
    // The same contract as 063's src/Missing/RuleCheck/RuleCheckCommand.cs (the project rule checks); both parts name it
    // in this namespace, so it belongs in the shared command library once that holds it.

    /// <summary>
    /// A rule check that the runner (RuleCheckRunner.RunRuleChecks) walks: it runs when its setting is active,
    /// and Check writes its errors to the source's destination.
    /// </summary>
    public interface IRuleCheckCommand
    {
        bool Active(IRuleCheckSource source);

        bool Check(IRuleCheckSource source);
    }

    /// <summary>
    /// Base of the design rule checks that DrcMrcCommand holds in one array. Each check lists IRuleCheckCommand and
    /// IRuleCheckSettingType again and so answers Active and Check with its own methods.
    /// </summary>
    public abstract class RuleCheckCommandBase : IRuleCheckCommand, IRuleCheckSettingType
    {
        public bool Active(IRuleCheckSource source) => source.GetSetting(this).Active();

        // Reached only by a check that does not answer Check itself: it checks nothing and reports no limit reached.
        public bool Check(IRuleCheckSource source) => false;
    }

    /// <summary>
    /// Base of the manufacturing rule checks that ManufacturingRuleCheckCommand holds in one array.
    /// </summary>
    public abstract class RuleCheckCommandBase2 : IRuleCheckCommand, IRuleCheckSettingType
    {
        public bool Active(IRuleCheckSource source) => source.GetSetting(this).Active();

        // Reached only by a check that does not answer Check itself: it checks nothing and reports no limit reached.
        public bool Check(IRuleCheckSource source) => false;
    }
}
