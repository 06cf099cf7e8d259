/*
 * Exports the project as an LTspice netlist through one shared command object. Execute8 chooses a
 * route by argument count. With no arguments the user is prompted for options, and SpiceExe can be
 * started on the exported file. With one string argument, that path goes to the option provider,
 * and the prompt and export flags turn off under test state. Both routes build an option, pass it
 * with a netlist exporter to ExecuteExport, and return Error when the option is null or Execute
 * returns false.
 */
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using RenranoRes = System.LM;
using Renrano.Data.Spice;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using System.Windows;

internal sealed class ExportLTspiceNetListCommand : ProjectCommandBase
{
	#region Singleton

	private static ExportLTspiceNetListCommand _operation;

	private ExportLTspiceNetListCommand()
	{
	}

	/// <summary>
	/// Creates the instance on the first call and returns that same instance on later calls.
	/// </summary>
	public static ExportLTspiceNetListCommand GetInstance()
	{
		if (_operation == null)
		{
			_operation = new ExportLTspiceNetListCommand();
		}

		return _operation;
	}

	#endregion Singleton

	#region ProjectCommandBase override

	/// <summary>
	/// Any count other than 0 or 1 falls through to Error, for example two parameters. A single
	/// parameter that does not convert to string also gives Error.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
	{
		int paramCnt = analyzer.Parameters.Count;

		switch (paramCnt)
		{
			case 0:
				return ExportNetList(projectManager);

			case 1:
				if (!ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out var path))
				{
					return ProjectOperationResult.Error;
				}

				return ExportNetListToPath(projectManager, path);
		}

		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult ExportNetList(IProjectManager projectManager)
	{
		ExportSchematicsLTspiceNetListOption ltspiceOption = null;

		// オプション選択ダイアログ
		ltspiceOption = new LTspiceNetListOptionProvider(projectManager).PromptForOption(true);

		if (ltspiceOption == null)
		{
			return ProjectOperationResult.Error;
		}

		var setting = new ExecuteExport(projectManager, new LTspiceNetListExporter(projectManager), ltspiceOption);

		// The callback receives the output path and warnings but uses neither. It starts the
		// netlist from ltspiceOption.ExportPath, and only after the user answers Yes.
		var done = setting.Execute(true, (path, warnings) =>
		{
			if (RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(RenranoRes.Message.Mes_ExportedSpiceNetListAndAskIfBoot), MessageDialog_CaptionType.OK, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				new SpiceExe().StartNetList(ltspiceOption.ExportPath);
			}
		});

		// キャンセル時
		if (!done)
		{
			return ProjectOperationResult.Error;
		}

		return ProjectOperationResult.OK;
	}

	public ProjectOperationResult ExportNetListToPath(IProjectManager projectManager, string path)
	{
		// When the test state is set, both PromptForOption and Execute receive false instead of
		// true.
		var isTest = TestUtil.Testing.State;
		ExportSchematicsLTspiceNetListOption ltspiceOption = new LTspiceNetListOptionProvider(projectManager, path).PromptForOption(!isTest);

		// キャンセル時
		if (ltspiceOption == null)
		{
			return ProjectOperationResult.Error;
		}

		var setting = new ExecuteExport(projectManager, new LTspiceNetListExporter(projectManager), ltspiceOption);

		// No callback is given, so this route never shows the launch question or starts SpiceExe.
		var done = setting.Execute(!isTest, null);

		// キャンセル時
		if (!done)
		{
			return ProjectOperationResult.Error;
		}

		return ProjectOperationResult.OK;
	}

	public override string ToString() => CommandLibrary.ExportLtsSimulation;

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion ProjectCommandBase override
}
