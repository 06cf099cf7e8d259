/*
 * Runs the AnnotateReference operation, choosing a path by parameter count: none, one or eight
 * arguments. With no arguments it checks whether any symbol is selected and then opens the dialog.
 * One boolean opens the dialog directly, and eight converted values go straight to the project's
 * AnnotateReference command. ExecuteAtUnitConsideration passes the same three argument shapes on
 * to the window's command manager and never opens a dialog. Any other count fails, and
 * IsEntryCatetaker reports None for every count.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

namespace Renrano.Command.Schematic.Command.Annotate
{
	internal sealed class AnnotateReferenceCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// A parameter count other than 0, 1 or 8 fails, and so does a failed conversion in the
			// 1 or 8 case.
			switch (anal.Parameters.Count)
			{
			case 0:
				return AnnotateReferenceAuto(window, mgr);
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool hasSelection))
				{
					return AnnotateReferenceWithDialog(window, hasSelection, mgr);
				}
				return OperationResult.Failed;
			}
			case 8:
			{
				// The eight parameters must convert in this order: library flag, sheet name, start
				// index, increment, direction, assigned reference, X range, Y range.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary, out string sheetName, out int startIndex, out int increment, out Renrano.Type.AnnotateReferenceDirection direction, out string assignedReference, out long rangeX, out long rangeY))
				{
					return AnnotateReferenceDirect(window, isTargetSelectedLibrary, sheetName, startIndex, increment, direction, assignedReference, rangeX, rangeY, mgr);
				}
				return OperationResult.Failed;
			}
			default:
				return OperationResult.Failed;
			}
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
			case 0:
				// This path opens no dialog and makes no selection check; true only means the
				// argument shape was recognised and forwarded.
				window.CommandManager.Commands.AnnotateReference.Exucecute();
				return true;
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool hasSelection))
				{
					window.CommandManager.Commands.AnnotateReference.Exucecute(hasSelection);
					return true;
				}
				return false;
			case 8:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary, out string sheetName, out int startIndex, out int increment, out Renrano.Type.AnnotateReferenceDirection direction, out string assignedReference, out long rangeX, out long rangeY))
				{
					window.CommandManager.Commands.AnnotateReference.Exucecute(isTargetSelectedLibrary, sheetName, startIndex, increment, direction, assignedReference, rangeX, rangeY);
					return true;
				}
				return false;
			default:
				return false;
			}
		}

		public OperationResult AnnotateReferenceAuto(IDataCore window, DetailCommandModeManager mgr)
		{
			if (window.ParentProject == null)
			{
				return OperationResult.Failed;
			}
			// Only symbol IDs count toward a selection, so two selected symbols give 0 < 2 and
			// open the dialog in selection mode, while other selected objects leave it false.
			bool hasSelection = 0 < window.TempDataManager.SelectedObjects.SymbolIDs.Count();
			return AnnotateReferenceWithDialog(window, hasSelection, mgr);
		}

		public OperationResult AnnotateReferenceWithDialog(IDataCore window, bool hasSelection, DetailCommandModeManager mgr)
		{
			// The dialog is shown only when ParentProject is an IProjectManager, so a null or
			// other project does nothing.
			if (window.ParentProject is IProjectManager parentProject)
			{
				IAnnotateReferenceDialog annotateReferenceDialog = Renrano.Interface.RenranoModule.UIDialog.CreateAnnotateReferenceDialog(window.ParentProject, hasSelection);
				bool? dialogResult = annotateReferenceDialog.ShowDialog();
				// GetValueOrDefault turns a null dialog result into false, so cancelling or
				// closing the dialog annotates nothing.
				if (dialogResult.GetValueOrDefault())
				{
					_ = window.ParentWindow.CurrentDataCore;
					// The sheet name is the window's DocumentName when the dialog targets the
					// sheet, and an empty string otherwise.
					window.CommandManager.Commands.AnnotateReference.Exucecute(annotateReferenceDialog.IsTargetSelectedLibrary, annotateReferenceDialog.IsTargetSheet ? window.DocumentName : string.Empty, annotateReferenceDialog.ReferenceStartIndex, annotateReferenceDialog.IncrementValue, annotateReferenceDialog.AnnotateReferenceDirection, annotateReferenceDialog.AssignedReference, annotateReferenceDialog.RangeX, annotateReferenceDialog.RangeY);
				}
			}
			return OperationResult.Failed;
		}

		public OperationResult AnnotateReferenceDirect(IDataCore window, bool isTargetSelectedLibrary, string sheetName, int startIndex, int increment, Renrano.Type.AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY, DetailCommandModeManager mgr)
		{
			// ParentProject is checked for null here, as on the automatic path.
			if (window.ParentProject == null)
			{
				return OperationResult.Failed;
			}
			// Unlike the dialog path, this calls the project's command set rather than
			// window.CommandManager.
			window.ParentProject.Commands.AnnotateReference.Exucecute(isTargetSelectedLibrary, sheetName, startIndex, increment, direction, assignedReference, rangeX, rangeY);
			return OperationResult.Failed;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Every branch returns None, so no parameter count is treated as a caretaker entry.
			switch (anal.Parameters.Count)
			{
			default:
				return CommandEntryType.None;
			case 0:
				return CommandEntryType.None;
			case 1:
				return CommandEntryType.None;
			case 8:
				return CommandEntryType.None;
			}
		}

		public override string ToString()
		{
			return "AnnotateReference";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => (Renrano.Utility.Const.ApplicationRole.LimitStateType)3;

		public AnnotateReferenceCommand()
		{
		}
	}
}
