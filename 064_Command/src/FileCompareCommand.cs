/*
 * Back-annotates references and pins from files chosen in a compare-file dialog. Each enabled
 * annotation turns its input file into a list of ids. A failure in either step shows the collected
 * symbol messages and returns Failure before the batch is built. Otherwise all ids are stacked in
 * one batch inside a multi-entry section and executed together, followed by a refresh and a
 * confirmation message.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using static System.LM;

internal sealed class FileCompareCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return ApplyFileAnnotations(window, mgr);
		}
		else
		{
			return OperationResult.Failure;
		}
		
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.FileCompare.Exucecute();
			return true;
		}
		else
		{
			return false;
		}
	}

	public OperationResult ApplyFileAnnotations(IDataCore window,  DetailCommandModeManager mgr)
	{
		// The dialog is disposed when the using block ends; cancelling it returns Failure.
		using (
			ICompareFileDialog dialog = RenranoModule.UIDialog.CreateCompareFileDialog(window)
		)
		{
			var isShow = dialog.ShowDialog();
			if (isShow == true)
			{
				var fba = new FileBackAnotation(window);
				var symbolIDs = new List<string>();
				var refIds = new List<string>();
				var pinIds = new List<string>();
				// A null result means the reference file could not be applied. symbolIDs then
				// holds the messages to list, and if it is empty the command fails without showing
				// anything.
				if (dialog.IsReferenceAnotation)
				{
					var value = fba.ReferenceAnotation(dialog.InputPathReference, symbolIDs);
					if (value != null)
					{
						refIds = value;
					}
					else
					{
						if (symbolIDs.Any())
						{
							using (
								var dis =
									new MessageListDialog(MessageListDialog.ButtonType.OK,
										MessageCaptionType.Error)
							) {
								dis.TopMessage = Renrano_.Message(LM.Message.File_109);
								foreach (var msg in symbolIDs)
								{
									dis.AddMessage(MessageCaptionType.Warning, msg);
								}
								dis.ShowDialog();
							}
						}
						return OperationResult.Failure;
					}
				}

				if (dialog.IsPinAnotation)
				{
					// The pin step receives the same symbolIDs list, so any entries added during
					// the reference step are still in it here.
					var value = fba.PinAnotation(dialog.InputPathPin, dialog.IsPinOnlyAnotation, symbolIDs);
					if (value != null)
					{
						pinIds = value;
					}
					else
					{
						if (symbolIDs.Any())
						{
							using (
								var dis =
									new MessageListDialog(MessageListDialog.ButtonType.OK,
										MessageCaptionType.Error)
							) {
								dis.TopMessage = Renrano_.Message(LM.Message.File_108);
								foreach (var msg in symbolIDs)
								{
									dis.AddMessage(MessageCaptionType.Warning, msg);
								}
								dis.ShowDialog();
							}
						}
						return OperationResult.Failure;
					}
				}

				// Reference ids are stacked before pin ids, and the batch runs once inside the
				// multi-entry section.
				using (window.CreateSection_SheetMultiEntryCommand())
				{
					var add = new BatchCommandStacker(window);
					foreach (var id in refIds)
					{
						add.Add(id);
					}

					foreach (var id in pinIds)
					{
						add.Add(id);
					}
					add.Do();
				}

				// If neither annotation is enabled, both lists are empty, yet the refresh and the
				// completion message still follow.
				window.CommandManager.Commands.Refresh.Exucecute();
				RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.File_110), MessageDialog_CaptionType.Information);
				return OperationResult.Success;
			}
		}
		return OperationResult.Failure;
	}


	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var argsCount = anal.Parameters.Count;
		return CommandEntryType.Independence;
	}

	public override string ToString()
	{
		return @"FILEBACKANNOTATION";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only while the detail execute type of the current mode does not satisfy
		// EqualsAny.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
