/*
 * Opens footprint documents in the main frame, either through a multi-select parts dialog or from
 * command parameters. The analyzer entry point picks an overload by how many parameters it gets.
 * The dialog overload loops over the chosen headers and hands each path and name to the two-string
 * overload. That overload passes the read on to the window's ReadFile command. One shared instance
 * is handed out by GetInstance.
 */
using System;
using System.IO;
using System.Windows.Controls;
using Renrano.Command.MainFrame.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

internal sealed class OpenFootPrintCommand : CommandBase
{
	/// <summary>
	/// Created on the first GetInstance call and returned by every later one.
	/// </summary>
	private static OpenFootPrintCommand instance;

	private OpenFootPrintCommand()
	{
	}

	public static OpenFootPrintCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new OpenFootPrintCommand();
		}
		return instance;
	}

	/// <summary>
	/// Dispatches by parameter count: none opens the dialog, one or two are converted to strings
	/// and routed to the matching overload, and three or more return Error. For example, parameters
	/// ("p", "o") reach ReadFile as path "p" with option "o". A failed conversion also returns
	/// Error.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
	{
		int count = analyzer.Parameters.Count;
		if (count == 0)
		{
			return Execute(window);
		}
		string projectPath;
		if (count != 1)
		{
			if (count != 2)
			{
				return MainFrameOprationResult.Error;
			}
			if (!ParameterConverter.Instance.ConvertArgs<string, string>(analyzer.Parameters, out projectPath, out var option))
			{
				return MainFrameOprationResult.Error;
			}
			return Execute(window, projectPath, option);
		}
		if (!ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out projectPath))
		{
			return MainFrameOprationResult.Error;
		}
		return Execute(window, projectPath);
	}

	/// <summary>
	/// A cancelled dialog returns Error, since only a true ShowDialog result counts as accepted.
	/// Any exception also returns Error after ExceptionTool has shown it. Once the dialog is
	/// accepted the result is OK, because the result of each item's read is ignored.
	/// </summary>
	public MainFrameOprationResult Execute(IRenranoWindow window)
	{
		try
		{
			using IOpenPartsDialog openPartsDialog = RenranoModule.UIDialog.CreateOpenPartsDialog(EditType.FootPrint, FileAccess.ReadWrite);
			openPartsDialog.SelectionMode = SelectionMode.Extended;
			if (((IDialog)openPartsDialog).ShowDialog() == true)
			{
				using ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null);
				using ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, openPartsDialog.ObjectHeaders.CountOrZero());
				// Each header's Name is passed as the option string, and one progress step is
				// opened and disposed per item.
				foreach (PartsBase item in openPartsDialog.ObjectHeaders.Tap())
				{
					using ProgressNavigator.ISubClient nextSub = subClient.IncStepCreateSubNavigator(1);
					Execute(window, item.Path, item.Name);
				}
				return MainFrameOprationResult.OK;
			}
		}
		catch (Exception exception)
		{
			ExceptionTool.Trap_ShowMessage(exception);
		}
		return MainFrameOprationResult.Error;
	}

	public MainFrameOprationResult Execute(IRenranoWindow window, string projectPath)
	{
		return MainFrameOprationResult.Error;
	}

	/// <summary>
	/// Returns OK only when the window's ReadFile command reports success for this path and option.
	/// </summary>
	public MainFrameOprationResult Execute(IRenranoWindow window, string projectPath, string option)
	{
		if (!window.Commands.ReadFile.Exucecute(projectPath, option))
		{
			return MainFrameOprationResult.Error;
		}
		return MainFrameOprationResult.OK;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(30377);
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.None;
		}
	}
}
