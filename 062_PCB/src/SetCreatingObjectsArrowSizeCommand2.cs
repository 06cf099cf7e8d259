/*
 * Sets the arrow size used by objects being created in the current command mode. The size is
 * written to the mode setting for the current command type and to every temporary object already
 * under construction. The view is then refreshed. Execute takes one whole-number size.
 * ExecuteAtUnitConsideration takes a decimal in the window's current unit, converts it and
 * dispatches to the command registered as SetCreatingObjectsArrowSize.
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
    /// 書式の作成中の図形の矢印の長さ変更
    /// </summary>
	sealed class SetCreatingObjectsArrowSizeCommand2 : OperationCommand
	{
		
		#region Overrides

		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// A single parameter, the size, is expected; no object key is involved because the
			// target is the creation state.
			if (anal.Parameters.Count == 1)
			{
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long arrowSize))
				{
					return OperationResult.Failed;
				}
				return SetCreatingObjectsArrowSize(window, arrowSize, mgr);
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
					out double CreatingObjectsArrowSize))
				{
					return false;
				}

				window.CommandManager.Commands.SetCreatingObjectsArrowSize.Exucecute(
					UnitConverterD.SomeUnit2Du(window.Environment.Unit, CreatingObjectsArrowSize)
					);

				return true;
			}
			return false;

		}

		public OperationResult SetCreatingObjectsArrowSize(IPCBDataCore window, long arrowSize, DetailCommandModeManager mgr)
		{

			// The setting is looked up by the current command type; when there is no setting for
			// that type, the command fails before any object is touched.
			AbstractModeSetting createModeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
			if (createModeSetting == null)
			{
				return OperationResult.Failed;
			}
			createModeSetting.SharedArrowSize = arrowSize;
			// Temporary objects get the same value, so shapes already in progress match the new
			// setting; no history entry is begun for them.
			foreach (AbstractData data in window.TempDataManager.Objects.Objects)
			{
				data.SharedArrowSize = arrowSize;
			}
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failed;

		}


		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			if (anal.Parameters.Count == 1)
			{
				// Reports System rather than Full whenever exactly one parameter is given.
				return CommandEntryType.System;
			}
			return CommandEntryType.Failed;

		}

		public override string ToString()
		{

			return "作成中の図形の矢印を書式で設定する";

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
