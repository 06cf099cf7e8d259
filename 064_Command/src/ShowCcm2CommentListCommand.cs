/*
 * Opens the comment list dialog for the library behind the selected symbols, but only when the
 * selection resolves to exactly one project library entry. ShowCommentListDialog gathers the
 * selected symbols that have a library instance ID and a resolvable library, checks the count with
 * IsEnableAtPrjPath, and converts the library path to an ID through PathToQID and ToCCMID. It
 * shows a warning when no ID results. ExecuteAtUnitConsideration dispatches the
 * ShowCcm2CommentList command instead, and neither entry point accepts parameters.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface;
using Renrano.Data.IO;
using System.Collections.Generic;
using System.Linq;
using System;
using static System.LM;

/// <summary>
/// CCON表示
/// </summary>
internal sealed class ShowCcm2CommentListCommand : OperationCommand
{
	/// <summary>
	/// Returns true only for exactly one entry. Entries are not deduplicated upstream, so two
	/// selected symbols from the same library give two entries and return false. An empty selection
	/// also returns false.
	/// </summary>
	private bool IsEnableAtPrjPath(IEnumerable<ProjectHasLibrary> projectHasLibraries)
	{
		var libraries = projectHasLibraries.ToArray();
		if (libraries.Length == 0)
		{
			return false;
		}
		else if (libraries.Length == 1)
		{
			return true;
		}
		else
		{
			//複数のライブラリ時
			return false;
		}
	}

	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			return OperationResult.Failed;
		}
		return ShowCommentListDialog(window, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			return false;
		}
		window.CommandManager.Commands.ShowCcm2CommentList.Exucecute();
		return true;
	}

	public OperationResult ShowCommentListDialog(IDataCore window, DetailCommandModeManager mgr)
	{
		// Drops symbols with an empty LibraryInstanceID, an unresolved project library or a null
		// Library, and keeps one entry for each remaining symbol.
		var symbol = window.TempDataManager.SelectedObjects.GetObjects<Symbol>().Where(t => !String_.IsEmpty(t.LibraryInstanceID))
			.Select(t => (t, window.ParentProject.GetProjectHasLibrary(t.LibraryInstanceID)))
			.Where(t => t.Item2 != null && t.Item2.Library != null)
			.Select(t => t.Item2).ToArray();

		bool isPass = IsEnableAtPrjPath(symbol);

		if(!isPass)
		{
			return OperationResult.Failed;
		}
		// FirstOrDefault cannot be null here because the count check passed with exactly one
		// entry.
		var libraryPath = symbol.FirstOrDefault().Library.Path;
        int? ccmId = PartsCcm2IO.ToCCMID(((string)Exception_.PathToQID(libraryPath)));
		if (ccmId == null)
		{
			RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LM.Message.Mes_NotFoundTargetObject), MessageDialog_CaptionType.Warning);

			return OperationResult.Failed;
		}

		// The using block disposes the dialog once ShowDialog returns, before Success is reported.
		using (ICcm2CommentListDialog dialog = RenranoModule.UIDialog.CreateCcm2CommentListDialog(ccmId.Value))
		{
			dialog.ShowDialog();
		}

        return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		return CommandEntryType.Null;
	}

	public override string ToString()
	{
		return $"LibPartsCCON";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	//最上位のコマンドは常に無効
	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
