/*
 * Runs library rule checks on the project, but only when Parts.UseCcm2IO is true. Execute8 takes
 * either no parameter or one bool, which becomes the last argument of RunRuleChecks (false when
 * absent). Both entry points wrap the project's net calculator in a RuleCheckSource. They then
 * pass RuleCheckRunner the fixed check list and an error data source over the project's error
 * dictionary. The nested RuleCheckSource maps each check type to its FRC setting, builds a
 * destination over that same dictionary, and exposes the calculator as its data source.
 */
using Renrano.Command.Project.Operation;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;

internal sealed class RuleCheckCommand : ProjectCommandBase
{
	#region Singleton

	private static RuleCheckCommand _operation;

	private RuleCheckCommand()
	{
	}

	public static RuleCheckCommand GetInstance()
	{
		if (_operation == null)
		{
			_operation = new RuleCheckCommand();
		}

		return _operation;
	}

	#endregion Singleton

	#region RuleCheckCommands

	/// <summary>
	/// This static array is shared by every run. Each entry is one of the types that
	/// RuleCheckSource.GetSetting maps to a setting.
	/// </summary>
	private static IRuleCheckCommand[] ruleCheckCommands = new IRuleCheckCommand[] 
	{
		new LocalLibraryRuleCheck(),
		new ShareLibraryRuleCheck(),
		new AlertLibraryRuleCheck(),
		new UnApprovedLibraryRuleCheck(),
	};

	#endregion RuleCheckCommands

	#region ProjectCommandBase override

	/// <summary>
	/// When this is false, both entry points return Error without running any check.
	/// </summary>
	private bool UsePcbFrc => Parts.UseCcm2IO;

	public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
	{
		int paramCnt = analyzer.Parameters.Count;

		switch (paramCnt)
		{
			case 0:
				return RunRuleCheck(projectManager);

			case 1:
				// A bool that fails to convert breaks out of the switch to the Error return.
				if (!ParameterConverter.Instance.ConvertArgs<bool>(analyzer.Parameters, out var isValid))
				{
					break;
				}

				return RunRuleCheckWithOption(projectManager, isValid);
		}

		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// Behaves like RunRuleCheckWithOption called with false.
	/// </summary>
	public ProjectOperationResult RunRuleCheck(IProjectManager projectManager)
	{
		if (!UsePcbFrc)
		{ 
			return ProjectOperationResult.Error;
		}

		var container = new RuleCheckSource(projectManager.GetNetCalculator(false));

		new RuleCheckRunner().RunRuleChecks(projectManager, container, ruleCheckCommands, new SchFrcErrorDataSource(projectManager.ErrorDataDictionary), false);

		return ProjectOperationResult.OK;
	}

	public ProjectOperationResult RunRuleCheckWithOption(IProjectManager projectManager, bool isValid)
	{
		if (!UsePcbFrc)
		{
			return ProjectOperationResult.Error;
		}

		var container = new RuleCheckSource(projectManager.GetNetCalculator(false));

		new RuleCheckRunner().RunRuleChecks(projectManager, container, ruleCheckCommands, new SchFrcErrorDataSource(projectManager.ErrorDataDictionary), isValid);

		return ProjectOperationResult.OK;
	}


	public override string ToString() => CommandLibrary.CheckFrc;

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion

	#region class RuleCheckSource

	private class RuleCheckSource : IRuleCheckSource
	{
		private NetCalculator _calculator;

		private IProjectManagerData _projectManager;

		private ProjectEnvironment _projectEnvironment;			

		/// <summary>
		/// The project and its environment are taken from the calculator, so setting lookups and
		/// the destination use the same project that supplies the check data.
		/// </summary>
		internal RuleCheckSource(NetCalculator source)
		{
			_calculator = source;
			_projectManager = _calculator.Project;
			_projectEnvironment = _projectManager.ProjectEnvironment;
		}

		/// <summary>
		/// Matches on the runtime type of the argument, and each of the four check classes maps to
		/// its own FRCCheckType. Any other type calls Setting.Break and then returns null, so
		/// callers receive no setting for it.
		/// </summary>
		public IRuleCheckSetting GetSetting(IRuleCheckSettingType type)
		{
			switch (type)
			{
				case LocalLibraryRuleCheck _:
					return new RuleCheckSetting(_projectEnvironment.FRC.GetFRCSetting(FRCCheckType.UseLocalLibrary));
				case AlertLibraryRuleCheck _:
					return new RuleCheckSetting(_projectEnvironment.FRC.GetFRCSetting(FRCCheckType.UseAlertLibrary));
				case ShareLibraryRuleCheck _:
					return new RuleCheckSetting(_projectEnvironment.FRC.GetFRCSetting(FRCCheckType.UseShareLibrary));
				case UnApprovedLibraryRuleCheck _:
					return new RuleCheckSetting(_projectEnvironment.FRC.GetFRCSetting(FRCCheckType.UseUnApprovedLibrary));
			}

			Setting.Break();
			return null;
		}

		public IRuleCheckDest GetDest()
		{
			// Each call makes a new destination object, and every one wraps the project's
			// ErrorDataDictionary.
			return new SchFrcRuleCheckDest(_projectManager.ErrorDataDictionary);
		}

		public IRuleCheckDataSource DataSource => _calculator;
	}

	#endregion
}
