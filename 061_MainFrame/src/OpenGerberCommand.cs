/*
 * Loads one or more Gerber files chosen in a file dialog into the window's current Gerber data.
 * Only the parameterless form is accepted, and any parameters give Error. After the dialog, the
 * window's CreateGerber command runs and each selected file is added to the resulting Gerber data
 * core under a progress display. The view is then fitted, or the window's Close command runs when
 * nothing was loaded.
 */
using System.Windows.Forms;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

internal sealed class OpenGerberCommand : CommandBase
{
	private static OpenGerberCommand instance;

	private OpenGerberCommand()
	{
	}

	public static OpenGerberCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new OpenGerberCommand();
		}
		return instance;
	}

	/// <summary>
	/// Any parameter at all returns Error; only the bare command opens the dialog.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
	{
		if (analyzer.Parameters.Count == 0)
		{
			return Execute(window);
		}
		return MainFrameOprationResult.Error;
	}

	/// <summary>
	/// Cancelling the file dialog returns OK, not Error. The Gerber data core is read from the
	/// window just after CreateGerber runs, so that order matters. If there is still no current
	/// core, the method returns OK without loading anything.
	/// </summary>
	public MainFrameOprationResult Execute(IRenranoWindow window)
	{
		var dialog = FileDialog.CreateOpenGerberFileDialog();
		DialogResult dialogResult = dialog.ShowDialog();
		if (dialogResult != DialogResult.OK)
		{
			return MainFrameOprationResult.OK;
		}
		window.Commands.CreateGerber.Exucecute();
		IGerberDataCore gerberDataCore = window.CurrentGerberDataCore;
		if (gerberDataCore == null)
		{
			return MainFrameOprationResult.OK;
		}
		using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null))
		{
			using ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, dialog.FileNames.CountOrZero());
			// Each file name gets its own progress step, disposed at the end of the iteration.
			foreach (string item in dialog.FileNames)
			{
				using ProgressNavigator.ISubClient nextSub = subClient.IncStepCreateSubNavigator(1);
				gerberDataCore.CommandManager.Commands.AddGerberFile.Exucecute(item);
			}
		}
		// When neither the Gerber data dictionary nor the NC tool dictionary holds anything after
		// loading, the window is closed. Otherwise the Gerber view and the preview window are both
		// fitted to the content.
		if (gerberDataCore.DataManager.GerberDataDic.Count == 0 && gerberDataCore.DataManager.NCToolDic.Count == 0)
		{
			window.Commands.Close.Exucecute();
		}
		else
		{
			gerberDataCore.CommandManager.Commands.Fit.Exucecute();
			((IRenranoService)window).PreviewWindow.Fit();
		}
		return MainFrameOprationResult.OK;
	}

	public override string ToString()
	{
		return ResourceStrings.LookupString(30428);
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.None;
		}
	}
}
