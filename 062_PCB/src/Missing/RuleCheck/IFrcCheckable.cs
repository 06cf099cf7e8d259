using Renrano.Command.RuleCheck.Interface;

/// <summary>
/// A library rule check of the FRC command (FrcCommand's setting list), run by RuleCheckRunner as any rule check.
/// </summary>
internal interface IFrcCheckable : IRuleCheckCommand
{
}
