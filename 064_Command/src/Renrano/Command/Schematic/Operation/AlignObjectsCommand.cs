/*
 * Applies one alignment value to every selected schematic object. Execute parses the single
 * parameter as an Align and passes it to ApplyAlign. ApplyAlign aligns ordinary selected objects
 * at once inside a sheet-wide entry section, defers objects in the frame id set to a nested
 * section, and then refreshes the view. ExecuteAtUnitConsideration instead forwards the parsed
 * value to the SetSelectedObjectsAlign command.
 */
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility.Command;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.Helper;
using Renrano.Data;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class AlignObjectsCommand : OperationCommand
	{
		/// <summary>
		/// Only a one-parameter call is handled. Any other count, or a value that does not convert
		/// to Align, returns Nothing and leaves the sheet untouched.
		/// </summary>
		public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Renrano.Type.Align align_))
							return Utility.Type.OperationResult.Nothing;

						return ApplyAlign(window, align_, mgr);
					}
			}
			return Utility.Type.OperationResult.Nothing;
		}

		/// <summary>
		/// Returns true once the value converts and is handed to SetSelectedObjectsAlign; any other
		/// count or a failed conversion returns false.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Renrano.Type.Align align_))
					{
						window.CommandManager.Commands.SetSelectedObjectsAlign.Exucecute(align_);
						return true;
					}
					return false;
			}
			return false;
		}

		/// <summary>
		/// Selected ids found in the frame id set are held back and aligned after all others. For
		/// example, selection 5, 7, 9 with 7 in a frame gives SetAlign(5), SetAlign(9), then
		/// SetAlign(7) inside the nested section. An empty selection still refreshes and returns
		/// Complete.
		/// </summary>
		public Utility.Type.OperationResult ApplyAlign(IDataCore window, Renrano.Type.Align align, DetailCommandModeManager mgr)
		{
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				var frameIDs_ = window.CreateIdsetInFrameObject();
				var names_ = new System.Collections.Generic.List<int>();
				foreach (var id in window.TempDataManager.SelectedObjects.Keys)
				{
					if (frameIDs_.Contains(id))
					{
						names_.Add(id);
						continue;
					}
					window.CommandManager.Commands.SetAlign.Exucecute(id, align);
				}

				if (0 < names_.Count)
				{
					// The document is marked dirty before the deferred frame objects are aligned
					// under the nested section.
					window.IsDirty = true;
					using (window.CreateSection_NoneEntryCommand())
					{
						foreach (var id in names_)
							window.CommandManager.Commands.SetAlign.Exucecute(id, align);
					}
				}
			}

			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		/// <summary>
		/// Matches Execute: exactly one parameter gives SheetMultiCatetake, and anything else gives
		/// None.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 1)
			{
				return CommandEntryType.SheetMultiCatetake;
			}

			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return StaticVariables.StaticDefs.SchematicDef.OperationCommandSetSelectedObjectsAlign;
		}

		/// <summary>
		/// Disabled only while the current mode's execute type is MOVE_OBJECT.
		/// </summary>
		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT);
		}

		public override ApplicationRole.LimitStateType LimitLevel
		{
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}
	}
}
