/*
 * Sets the circle dimension type for objects being created in the current command mode. The value
 * is stored in the mode setting for the current command type and copied onto each temporary object
 * under construction. A property-changed notification is then raised, followed by a refresh.
 * Execute and ExecuteAtUnitConsideration both parse one enum value. The latter passes it
 * unconverted to the command registered as SetCreatingObjectsCircleDimensionType, since a type has
 * no unit.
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
    /// 書式の作成中の図形の円寸法種類設定
    /// </summary>
	sealed class SetCreatingObjectsCircleDimensionTypeCommand2 : OperationCommand
	{
		
		#region Overrides

		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// One parameter, the dimension type, is required; any other count fails without
			// changes.
			if (anal.Parameters.Count == 1)
			{
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CircleDimensionType CreatingObjectsCircleDimensionType))
				{
					return OperationResult.Failed;
				}
				return SetCreatingObjectsCircleDimensionType(window, CreatingObjectsCircleDimensionType, mgr);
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
					out CircleDimensionType CreatingObjectsCircleDimensionType))
				{
					return false;
				}

				window.CommandManager.Commands.SetCreatingObjectsCircleDimensionType.Exucecute(
					CreatingObjectsCircleDimensionType
					);

				return true;
			}
			return false;

		}


		public OperationResult SetCreatingObjectsCircleDimensionType(IPCBDataCore window, CircleDimensionType CreatingObjectsCircleDimensionType, DetailCommandModeManager mgr)
		{

			// A null setting for the current command type ends the command before temporary
			// objects or notifications are touched.
			AbstractModeSetting createModeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
			if (createModeSetting == null)
			{
				return OperationResult.Failed;
			}
			createModeSetting.SharedCircleDimensionType = CreatingObjectsCircleDimensionType;
			// Each temporary object is reached by looking up its key in the same collection.
			foreach (int i in window.TempDataManager.Objects.Keys)
			{
                window.TempDataManager.Objects[i].SharedCircleDimensionType = CreatingObjectsCircleDimensionType;
			}
			// The notification is raised on the environment's mode object and names
			// SharedCircleDimensionType. It comes after all the writes, so listeners that read the
			// property see the new value.
			window.Environment.Mode.OnPropertyChanged("SharedCircleDimensionType");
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

			return "作成中の図形の角丸矩形を書式で設定する";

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
