/*
 * Changes the shared attribute string of one existing object, picked by its data key. Execute
 * parses a key and a string and passes them to SetObjectAttribute. That method starts a history
 * entry for the object, writes the attribute and refreshes the view. ExecuteAtUnitConsideration
 * parses the same pair and dispatches to the command registered as SetAttribute with no unit
 * conversion, since the value is text.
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
    /// 書式のAttribute変更
    /// </summary>
	sealed class SetAttributeCommand2 : OperationCommand
	{
		
		#region Overrides
    
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
            // Two parameters, key then attribute, are required; with any other count nothing is
            // parsed or changed.
            if (anal.Parameters.Count == 2)
			{
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string attribute))
				{
					return OperationResult.Failed;
				}
				return SetObjectAttribute(window, index, attribute, mgr);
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
					out string attribute))
				{
					return false;
				}

				window.CommandManager.Commands.SetAttribute.Exucecute(
					index, 
					attribute
					);

				return true;
			}
			return false;

		}


		public OperationResult SetObjectAttribute(IPCBDataCore window, int index, string attribute, DetailCommandModeManager mgr)
		{

			// An unknown key fails here, so no history entry is begun for it.
			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(index))
			{
				return OperationResult.Failed;
			}
			AbstractData structure = window.DataManager.DataDictionary[index];
			// The history entry starts before the attribute is replaced, so it receives the
			// object's prior state.
			structure.BeginMemorizing(window, window.History);
			structure.SharedAttribute = attribute;
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failed;

		}


		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// Only the count is checked, so two parameters that would fail to parse still report
			// Full.
			if (anal.Parameters.Count == 2)
			{
				return CommandEntryType.Full;
			}
			return CommandEntryType.Failed;

		}

		public override string ToString()
		{

            return "属性を書式で設定する";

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
            get { return ApplicationRole.LimitStateType.ViewerLimit; }
        }
        #endregion

    }
