/*
 * Writes one string attribute to every selected schematic object. Execute reads the single
 * parameter as a string and calls ApplyAttribute. ApplyAttribute calls SetAttribute for ordinary
 * selected objects inside a sheet-wide entry section, defers objects in the frame id set to a
 * nested section, and then refreshes the view. ExecuteAtUnitConsideration forwards the string
 * unchanged to SetSelectedObjectsAttribute.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using System.Linq;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.Helper;
using Renrano.Data;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class SetObjectAttributeCommand : OperationCommand
	{
		/// <summary>
		/// Exactly one parameter is handled. Any other count, or a failed string conversion,
		/// returns Nothing.
		/// </summary>
		public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					{
						if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string value_))
							return Utility.Type.OperationResult.Nothing;

						return ApplyAttribute(window, value_, mgr);
					}
			}
			return Utility.Type.OperationResult.Nothing;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 1:
					// No unit conversion happens here: the text goes straight to
					// SetSelectedObjectsAttribute, and true is returned.
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string value_))
					{
						window.CommandManager.Commands.SetSelectedObjectsAttribute.Exucecute(value_);
						return true;
					}
					return false;
			}
			return false;
		}

		/// <summary>
		/// The groupName value is passed unchanged to SetAttribute for each id. Frame ids are held
		/// back and processed after all others, e.g. selection 4, 6 with 4 in a frame gives
		/// SetAttribute(6) then SetAttribute(4). An empty selection still returns Complete.
		/// </summary>
		public Utility.Type.OperationResult ApplyAttribute(IDataCore window, string groupName, DetailCommandModeManager mgr)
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
					window.CommandManager.Commands.SetAttribute.Exucecute(id, groupName);
				}

				if (0 < names_.Count)
				{
					// The document is flagged dirty before the frame objects are updated in the
					// nested section.
					window.IsDirty = true;
					using (window.CreateSection_NoneEntryCommand())
					{
						foreach (var id in names_)
							window.CommandManager.Commands.SetAttribute.Exucecute(id, groupName);
					}
				}
			}

			ViewRefreshCommand.GetInstance().Execute(window);
			return Utility.Type.OperationResult.Complete;
		}

		/// <summary>
		/// One parameter gives SheetMultiCatetake, and any other count gives None.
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
			return StaticVariables.StaticDefs.SchematicDef.OperationCommandSetSelectedObjectsAttribute;
		}

		/// <summary>
		/// Disabled only when the current mode's execute type is MOVE_OBJECT.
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
