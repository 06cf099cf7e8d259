/*
 * Replaces the selected placed jumper footprints with one the user picks in a parts dialog.
 * Execute runs ReplaceSelectedJumpers when the command has no parameters. That method gathers the
 * jumpers and loads the chosen footprint. It then widens or narrows the target set through
 * confirmation dialogs, checks the pad-stack limit and hands off to ChanageJumperSideAndPlace.
 * That method prepares every change before applying any, so a Cancel on the message list leaves
 * the board untouched, and it applies all changes inside one multi-entry section.
 */
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Type;
using static System.LM;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Data.IO;
using System;
using Renrano.Utility.Calc;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

/// <summary>
/// 選択Jumperを置き換える
/// </summary>
internal sealed class ReplaceJumperCommand : OperationCommand
{
	/// <summary>
	/// 指定のJumperを新しいJumperのパスに切り替えて配置する
	/// </summary>
	/// <param name="window"></param>
	/// <param name="jumperTargets"></param>
	/// <param name="newJumper"></param>
	/// <returns></returns>
	/// 
	private bool ChanageJumperSideAndPlace(IPCBDataCore window, IEnumerable<FootPrint> jumperTargets, FootPrint newJumper)
	{
		// Holds one deferred change per jumper; nothing is applied until every target has been
		// prepared and any messages have been confirmed.
		List<Func<int>> footprintChangeFunc = new List<Func<int>>();
		IMessageListDialog messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OkCancel);

		foreach (var jumper in jumperTargets)
		{
			// A null result skips that jumper, so it is neither changed nor reported.
			var info = EditFootPrintCommand.Instance.CreateChangeFootPrintFunc(window, jumper, newJumper.Path, newJumper);
			if (info is null) continue;

			footprintChangeFunc.Add(info.Type1);
			foreach (var text in info.Type2)
			{
				messageListDialog.AddMessage(text);
			}
		}

		// エラーメッセージが1つでも得られたらエラーダイアログを表示
		if (messageListDialog.IsValidListMessages && messageListDialog.ShowDialog() == MessageBoxResult.Cancel)
		{
			return false;
		}

		// The changes run inside one multi-entry section that is opened only after the dialog
		// check, so a Cancel returns before anything is modified; the ints the functions return
		// are not used.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			foreach (var item in footprintChangeFunc)
			{
				item();
			}
		}

		// Set only when the changes were applied, so the environment's jumper path follows the
		// last applied replacement.
		window.Environment.CreatingJumperPath = newJumper.Path;
		return true;
	}


	/// <summary>
	/// Jumperを配置を行う関数
	/// </summary>
	/// <param name="window"></param>
	/// <param name="mgr"></param>
	/// <returns></returns>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any parameter makes the command a no-op.
		if (anal.Parameters.Count == 0)
		{
			return this.ReplaceSelectedJumpers(window, mgr);
		}

		return OperationResult.Nothing;
	}


	/// <summary>
	/// コマンドが受理したときに実行される配置処理（置換を想定したコマンド）
	/// </summary>
	/// <param name="window"></param>
	/// <param name="anal"></param>
	/// <param name="mgr"></param>
	/// <returns></returns>
	/// 
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int paramCnt = anal.Parameters.Count;

		if (paramCnt == 0)
		{
			// Goes through the command manager instead of calling ReplaceSelectedJumpers directly,
			// so the work runs as that registered command.
			window.CommandManager.Commands.ReplaceSelectedJumper.Exucecute();
			return true;
		}

		return false;
	}


	/// <summary>
	/// 配置を行う関数
	/// </summary>
	/// <param name="window"></param>
	/// <param name="mgr"></param>
	/// <returns></returns>
	/// 
	public OperationResult ReplaceSelectedJumpers(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// Only non-library footprints whose shared type is Jumper count; other selected objects
		// are ignored.
		FootPrint[] oldJumpers = window.TempDataManager.SelectedObjects.For<FootPrint>(window.TempDataManager.SelectedObjects.SymbolIDs).Where(p => !p.IsLibrary && p.SharedFootPrintType == FootPrintType.Jumper).ToArray();
		FootPrint[] selectedJumperFootprints = oldJumpers;

		// Jumper選択ダイアログを開く
		var openFootPrint = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.FootPrint);
		try
		{
			bool? isSelectedJumper = openFootPrint.ShowDialog();
			if (isSelectedJumper ?? false)
			{
				FootPrint jumper = null;

				// The footprint is loaded inside the section created for the chosen path and
				// approval flag, and that section closes before the null check below.
				using (Parts.CreateSectionIfConflictFoundForPlace(openFootPrint.ObjectHeader.Path, openFootPrint.IsApprovedLatest))
				{
					jumper = Parts.LoadPcbBodyToPlace(openFootPrint.ObjectHeader.Path) as FootPrint;
				}

				if (jumper is null)
				{
					return OperationResult.Nothing;
				}

				// The Reference attribute is taken from the window's mode setting for the new
				// jumper's item type.
				jumper.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), window.Environment.GetModeSetting(jumper.ItemType));

				// Pad-stack count of one new jumper, used below to work out the net change against
				// the limit.
				int newJumperLimit = jumper.SharedInnerObjects.PadStackIDs.Count();

				// 完全一致するものを上書きき
				var oldJumperNames = new HashSet<ObjectBaseKey>(selectedJumperFootprints.Select(p => new ObjectBaseKey(p, p.IsLibrary)));
				// A single distinct key means all selected jumpers are alike, so matching jumpers
				// elsewhere in the design are offered too. With no jumper selected, the set is
				// empty and the else branch runs.
				if (oldJumperNames.Count == 1)
				{
					var sameOldJumpers = new GroupingSameObject<FootPrint>(selectedJumperFootprints).GetSameObjects(window.DataManager.Objects.For<FootPrint>(window.DataManager.Objects.SymbolIDs).Where(p => !p.IsLibrary && p.SharedFootPrintType == FootPrintType.Jumper)).ToArray();
					if (sameOldJumpers.Length > 0)
					{
						MessageBoxResult loop = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.MSG_096_JUMPER_ARE_WRITING_THE_SAME_NAME), MessageDialog_CaptionType.Notification, MessageBoxButton.YesNoCancel);
						// Yes adds the matching jumpers, No keeps only the selection, and Cancel
						// aborts.
						if (loop == MessageBoxResult.Yes)
						{
							selectedJumperFootprints = selectedJumperFootprints.Concat(sameOldJumpers).ToArray();
						}
						else if (loop == MessageBoxResult.Cancel)
						{
							return OperationResult.Nothing;
						}

						// Locked状態のフットプリントを除いた配列で実行した場合
						var selectedJumperFootprintsForNotLocked = selectedJumperFootprints.Where(p => !p.IsLocked).ToArray();
						// This locked check sits inside the matches branch, so it runs only when
						// matching jumpers were found; No drops the locked ones, Yes keeps them,
						// and Cancel aborts.
						if (selectedJumperFootprintsForNotLocked.Length != selectedJumperFootprints.Length)
						{
							MessageBoxResult loop2 = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.MSG_093_JUMPERS_ARE_LOCKED), MessageDialog_CaptionType.Notification, MessageBoxButton.YesNoCancel);
							if (loop2 == MessageBoxResult.No)
							{
								selectedJumperFootprints = selectedJumperFootprintsForNotLocked;
							}
							else if (loop2 == MessageBoxResult.Cancel)
							{
								return OperationResult.Nothing;
							}
						}
					}
				}
				else
				{
					if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.MSG_094_SELECTED_JUMPERS_ARE_WRITING_DIFFERENT_NAMES), MessageDialog_CaptionType.Notification, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
					{
						return OperationResult.Nothing;
					}
				}

				var oldJumperInnerObjCount = selectedJumperFootprints.Sum(p => p.SharedInnerObjects.PadStackIDs.Count());

				// The net pad-stack change is the new count times the targets minus the old total:
				// a 3-pad-stack jumper replacing four jumpers of 2 gives 3*4-8 = 4 more. When the
				// observer reports a limit, nothing is changed.
				if (window.ParentWindow.LimitObserver.IsLimit(window, newJumperLimit * selectedJumperFootprints.Length - oldJumperInnerObjCount))
				{
					return OperationResult.Nothing;
				}

				// Refresh runs only when the changes were actually applied.
				if (ChanageJumperSideAndPlace(window, selectedJumperFootprints, jumper))
				{
					window.CommandManager.Commands.Refresh.Exucecute();
				}
			}
		}
		finally
		{
			// Disposes the dialog on every exit path, including the early returns above.
			if (openFootPrint != null) ((IDisposable)openFootPrint).Dispose();
		}

		return OperationResult.Nothing;
	}


	/// <summary>
	/// 履歴に登録するかどうか
	/// </summary>
	/// <param name="window"></param>
	/// <param name="anal"></param>
	/// <returns></returns>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int cnt = anal.Parameters.Count;

		// Always Not, whatever the parameters.
		return CommandEntryType.Not;
	}


	/// <summary>
	/// オペレーションコマンド名
	/// </summary>
	public override string ToString()
	{
		return "Select Jumper Dialog";
	}


	/// <summary>
	/// 有効かどうか
	/// </summary>
	/// <param name="window"></param>
	/// <param name="anal"></param>
	/// <returns></returns>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only while EqualsAny on the current mode's execute type returns false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	/// <summary>
	/// コマンドで使用するリソースの権利レベル
	/// </summary>
	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
