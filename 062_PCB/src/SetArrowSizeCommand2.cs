/*
 * Changes the shared arrow size of one existing object, picked by its data key. Execute parses a
 * key and a whole-number size and passes them to SetObjectArrowSize. That method starts a history
 * entry for the object, writes the size and refreshes the view. ExecuteAtUnitConsideration reads
 * the size as a decimal in the window's current unit, converts it and dispatches to the command
 * registered as SetArrowSize.
 */
#region Using Directives

using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;

using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Command.PCB.Operation;


#endregion

    /// <summary>
    /// Memo:
    /// 書式のArrowSize変更
    /// </summary>
	sealed class SetArrowSizeCommand2 : OperationCommand
	{
		
		#region Overrides
    
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// Exactly two parameters are taken, key then size; any other count fails without
			// touching data.
			if (anal.Parameters.Count == 2)
			{
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, 
					out int index, 
					out long arrowSize))
				{
					return OperationResult.Failed;
				}
				return SetObjectArrowSize(window, index, arrowSize, mgr);
			}
			return OperationResult.Failed;

		}

		 public override bool ExecuteAtUnitConsideration(
			IPCBDataCore window, 
			CommandAnalyzer anal, 
			DetailCommandModeManager mgr
			)
		{

			if (anal.Parameters.Count == 2)
			{
				if (!ParameterConverter.Instance.ConvertArgs(
					anal.Parameters,
					out int index, 
					out double arrowSize))
				{
					return false;
				}

				// Only the size is unit-converted; the key passes through as parsed.
				window.CommandManager.Commands.SetArrowSize.Exucecute(
					index, 
					UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowSize)
					);

				return true;
			}
			return false;

		}


		public OperationResult SetObjectArrowSize(IPCBDataCore window, int index, long arrowSize, DetailCommandModeManager mgr)
		{

			// A key absent from the data dictionary fails here, before any history entry is begun.
			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(index))
			{
				return OperationResult.Failed;
			}
			AbstractData structure = window.DataManager.DataDictionary[index];
			// The history entry begins before the assignment, so it is handed the object as it was
			// before the edit.
			structure.BeginMemorizing(window, window.History);
			structure.SharedArrowSize = arrowSize;
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failed;

		}


		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			if (anal.Parameters.Count == 2)
			{
				return CommandEntryType.Full;
			}
			return CommandEntryType.Failed;

		}

		public override string ToString()
		{

			return "矢印の大きさを書式で設定する";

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
