/*
 * Renames a net. With two parameters (old and new name) it renames the net everywhere; with three
 * (object ID, old name, new name) it renames it on one object. Execute converts the parameters and
 * does the rename on the data managers itself. ExecuteAtUnitConsideration passes the same values
 * to the ResetNetName command. The document-wide rename needs the manager to report a net-edit
 * document. It changes both the DataManager objects and the TempDataManager objects, but only the
 * DataManager ones are memorized with window.History.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

    internal sealed class ResetNetNameCommand2 : OperationCommand
    {

		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
			switch(anal.Parameters.Count)
			{
				case 2:
					string netName, resetName;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out resetName) == false)
						return OperationResult.Failed;
					return ResetNetNames(window, netName, resetName, mgr);

				// netName and resetName come from the two-parameter case. All sections of a C#
				// switch share one scope, and the out arguments assign both names here.
				case 3:
					int objectID;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out objectID, out netName, out resetName) == false)
						return OperationResult.Failed;
					return ResetObjectNetName(window, objectID, netName, resetName, mgr);

				default:
					return OperationResult.Failed;
			}
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 2:
					string netName, resetName;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out resetName) == false)
						return false;
					window.CommandManager.Commands.ResetNetName.Exucecute(netName, resetName);
					return true;

				case 3:
					int objectID;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out objectID, out netName, out resetName) == false)
						return false;
					window.CommandManager.Commands.ResetNetName.Exucecute(objectID, netName, resetName);
					return true;

				default:
					return false;
			}
		}

        public OperationResult ResetNetNames(IDataCore window, string netName, string resetName, DetailCommandModeManager mgr)
        {
            // A rename to the same name is rejected at once. String.Equals is ordinal and
            // case-sensitive, so "A" to "a" still goes ahead.
            if(netName.Equals(resetName))
                return OperationResult.Failed;

            if(mgr.IsNetEditDocument)
            {
                // ToArray fixes the set of objects found under the old name before any of them is
                // renamed.
                AbstractData[] dataArray = window.DataManager.Objects.GetObjectsFromNetName(netName).ToArray();
                foreach(AbstractData data in dataArray)
                {
                    // Each DataManager object is memorized right before its own rename.
                    data.BeginMemorizing(window, window.History);
                    window.DataManager.Objects.ResetNetName(data, netName, resetName);
                }

                // Temporary objects get the same rename without BeginMemorizing.
                AbstractData[] tempDataArray = window.TempDataManager.Objects.GetObjectsFromNetName(netName).ToArray();
                for(int i = 0; i < tempDataArray.Length; i++)
                {
                    AbstractData data = tempDataArray[i];
                    window.TempDataManager.Objects.ResetNetName(data, netName, resetName);
                }
                return OperationResult.Succeeded;
            }
           
            // Outside a net-edit document nothing is renamed.
            return OperationResult.Failed;
        }

		public OperationResult ResetObjectNetName(IDataCore window, int objectID, string netName, string resetName, DetailCommandModeManager mgr)
		{
			// An ID that is not found leaves all data unchanged.
			if(window.DataManager.Objects.AllObjectsContainsKey(objectID))
			{
				AbstractData data = window.DataManager.Objects[objectID];
				
				data.BeginMemorizing(window, window.History);
					
				// A ConnectionPoint has its SharedNetNames edited directly: the old name is
				// removed and the new one added. TouchNetName runs only when the name really
				// changes. For example, renaming "GND" to "GND" removes and re-adds the entry
				// without a touch.
				if(data is ConnectionPoint)
				{
					data.SharedNetNames.Remove(netName);
					data.SharedNetNames.Add(resetName);
					if(netName != resetName)
						window.DataManager.Objects.TouchNetName();
				}
                else
                {
                    // Other objects use the manager's ResetNetName, the same call the
                    // document-wide rename uses.
                    window.DataManager.Objects.ResetNetName(data, netName, resetName);
                }
			}
			
			return OperationResult.Succeeded;
		}

		/// <summary>
		/// Both parameter counts that Execute accepts use the entry before execution.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 2:
				case 3:
					return CommandEntryType.UseBeforeExecute;
                default:
                    return CommandEntryType.None;
			}
		}

		public override string ToString()
		{
			return "ResetNetName";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

        public override ApplicationRole.LimitStateType LimitLevel
        {
            get { return ApplicationRole.LimitStateType.CommunityLimit; }
        }
	}
