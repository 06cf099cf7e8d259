/*
 * Opens the note dialog and, when it is confirmed, turns the dialog's preview note into the note
 * being placed. The preview's font, size, color, style flags, alignment and layer are first
 * written back to the shared mode settings and document config, so later notes start from these
 * choices. A clone of the preview is then moved to the sheet's old point and becomes the only
 * temporary object. If the note's memo layer is hidden, the user is asked to show it. Declining,
 * or cancelling the dialog, runs the Cancel command and returns Completed.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System.Drawing;
using static System.LM;
using System.Windows;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class CreateNoteOpenDialogCommand
	{
		private static CreateNoteOpenDialogCommand _Instance;

		public static CreateNoteOpenDialogCommand Instance()
		{
			return _Instance ?? (_Instance = new CreateNoteOpenDialogCommand());
		}

		private CreateNoteOpenDialogCommand()
		{
		}

		/// テキスト選択中のExecuteコマンド
		/// 対象のシート
		/// 送られてきたコマンドを実行したかどうか
		public CommandResult Execute(IDataCore window)
		{
			int num = window.TempDataManager.Objects.NoteIDs.Count;
			// With at least one note in the temporary data, the dialog is seeded with a clone of
			// the note at the tail index; otherwise it opens empty.
			INoteDialog dialog = ((num <= 0) ? RenranoModule.UIDialog.CreateNoteDialog(window) : RenranoModule.UIDialog.CreateNoteDialog(window, window.TempDataManager.Objects[window.TempDataManager.Objects.NoteIDs.GetTailIndex()]?.Clone(false) as Note));
			if (dialog.ShowDialog().GetValueOrDefault())
			{
				Note previewObject = dialog.PreviewObject;
				AbstractModeSetting modeSetting = window.SchematicEnvironment.GetModeSetting(previewObject.ObjectType);
				modeSetting.SharedFont = previewObject.FontName;
				modeSetting.SharedFontSize = previewObject.Size;
				window.DocConfig.SharedTempTextColor = previewObject.Color;
				modeSetting.SharedIsBold = previewObject.Bold;
				modeSetting.SharedIsUnderline = previewObject.Underline;
				modeSetting.SharedIsItalic = previewObject.Italic;
				modeSetting.SharedAlign = previewObject.Align.ToAlignType();
				window.SchematicEnvironment.Layer = previewObject.Layer;
				PointL oldPoint = ((IDataCoreBase)window).GetOldPoint();
				Note note = (previewObject.Clone(false) as Note) ?? new Note();
				// The note keeps its size while it moves: from (100,200)-(300,250) with an old
				// point of (1000,1000), the offsets are 200 and 50 and the note ends up at
				// (1000,1000)-(1200,1050).
				long num3 = note.EndPointX - note.PointX;
				long num4 = note.EndPointY - note.PointY;
				note.PointX = oldPoint.X;
				note.PointY = oldPoint.Y;
				note.EndPointX = note.PointX + num3;
				note.EndPointY = note.PointY + num4;
				// Clearing first leaves the relocated note as the only temporary object.
				window.TempDataManager.Clear();
				window.TempDataManager.Objects.Add(note);
				dialog.SafeDispose();
				foreach (MemoLayerSettingMemoLayers current in window.ParentProject.AllMemoLayers.Tap())
				{
					// Only a memo layer named like the note's layer and currently hidden reaches
					// the prompt; Yes makes it visible and the loop goes on, so Continue is
					// returned.
					if (!(current.Name == note.Layer) || current.IsVisible)
					{
						continue;
					}
					switch (MessageDialog.Show(System.Renrano_.Message(Message.ShowHiddenMemoLayer), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo))
					{
					case MessageBoxResult.Yes:
						current.IsVisible = true;
						break;
					case MessageBoxResult.No:
						window.CommandManager.Commands.Cancel.Exucecute();
						return CommandResult.Completed;
					}
				}
				return CommandResult.Continue;
			}
			window.CommandManager.Commands.Cancel.Exucecute();
			dialog.SafeDispose();
			return CommandResult.Completed;
		}
	}
}
