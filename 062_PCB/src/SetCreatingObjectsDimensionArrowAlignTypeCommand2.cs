/*
 * Sets the dimension arrow alignment type for objects being created in the current command mode.
 * The code parses one enum value and stores it in the mode setting for the current command type.
 * It then copies the value onto each temporary object, raises a property-changed notification and
 * refreshes the view. ExecuteAtUnitConsideration passes the parsed value unconverted to the
 * command registered as SetCreatingObjectsDimensionArrowAlignType.
 */
#region Using Directives

using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;


using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;


#endregion

    /// <summary>
    /// Memo:
    /// 書式の作成中の図形の矢印種類設定
    /// </summary>
	sealed class SetCreatingObjectsDimensionArrowAlignTypeCommand2 : OperationCommand
	{
		
		#region Overrides

		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// Exactly one parameter is accepted, and it must convert to DimensionArrowAlignType or
			// the command fails.
			if (anal.Parameters.Count == 1)
			{
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionArrowAlignType CreatingObjectsDimensionArrowAlignType))
				{
					return OperationResult.Failed;
				}
				return SetCreatingObjectsDimensionArrowAlignType(window, CreatingObjectsDimensionArrowAlignType, mgr);
			}
			return OperationResult.Failed;

		}

		public override bool ExecuteAtUnitConsideration(
			IPCBDataCore window, 
			CommandAnalyzer anal, 
			DetailCommandModeManager mgr
			)
		{

			if (anal.Parameters.Count == 1)
			{
				if (!ParameterConverter.Instance.ConvertArgs(
					anal.Parameters, 
					out DimensionArrowAlignType CreatingObjectsDimensionArrowAlignType))
				{
					return false;
				}

				window.CommandManager.Commands.SetCreatingObjectsDimensionArrowAlignType.Exucecute(
					CreatingObjectsDimensionArrowAlignType
					);

				return true;
			}
			return false;

		}


		public OperationResult SetCreatingObjectsDimensionArrowAlignType(IPCBDataCore window, DimensionArrowAlignType CreatingObjectsDimensionArrowAlignType, DetailCommandModeManager mgr)
		{

			// Without a mode setting for the current command type, nothing is written and no
			// notification is raised.
			AbstractModeSetting createModeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
			if (createModeSetting == null)
			{
				return OperationResult.Failed;
			}
			createModeSetting.SharedDimensionArrowAlignType = CreatingObjectsDimensionArrowAlignType;
			foreach (int i in window.TempDataManager.Objects.Keys)
			{
                // Each temporary object is updated through its key, so shapes still being drawn
                // adopt the new alignment.
                window.TempDataManager.Objects[ i ].SharedDimensionArrowAlignType = CreatingObjectsDimensionArrowAlignType;
			}
			// The notification names SharedDimensionArrowAlignType and comes after every write, so
			// listeners reading the property see the final value.
			window.Environment.Mode.OnPropertyChanged("SharedDimensionArrowAlignType");
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failed;

		}


		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// Any single parameter yields System here, even one that later fails to convert.
			if (anal.Parameters.Count == 1)
			{
				return CommandEntryType.System;
			}
			return CommandEntryType.Failed;

		}

		public override string ToString()
		{

			return "作成中の図形の矢印種類を書式で設定する";

		}

		public override bool IsEnable(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
			
		}
			
		/// <summary>
		/// コマンド使用制限状態
		/// </summary>
		public override ApplicationRole.LimitStateType LimitLevel
		{
			get{return ApplicationRole.LimitStateType.ViewerLimit;}
		}
		#endregion

    }
