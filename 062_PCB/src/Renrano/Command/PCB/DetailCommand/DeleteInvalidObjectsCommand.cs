/*
 * After an edit, checks each ID the current editing episode targeted. Objects that still exist but
 * report IsValidData() as false are removed in one DeleteObjects call. Callers reach the single
 * reused instance through the Instance property.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 位相違いや階層不明かつ何にも接続されていない特定のオブジェクトを削除
    /// </summary>
    public class DeleteInvalidObjectsCommand
    {
        #region Implement
        private DeleteInvalidObjectsCommand()
        {
        }
        private static DeleteInvalidObjectsCommand? _instance;
        public static DeleteInvalidObjectsCommand Instance
        {
            get
            {
                var instance = _instance ?? new DeleteInvalidObjectsCommand();
                _instance = instance;
                return instance;
            }

        }
        #endregion

        public void Execute(IPCBDataCore window)
        {
            // ToArray copies the IDs first, so the list being read is fixed before any deletion
            // changes the data.
            var delIds = window.History.CurrentEditingEpisode.TargetIds.ToArray();

            var delList = new List<int>();
            foreach (var delId in delIds)
            {
                // IDs that no longer resolve to an object are skipped rather than looked up.
                if (window.DataManager.Objects.AllObjectsContainsKey(delId))
                {
                    var obj = window.DataManager.Objects[delId];

                    if (!obj.IsValidData())
                    {
                        delList.Add(obj.ID);
                    }
                }
            }

            // The delete command runs only when at least one invalid object was found, and all of
            // them are passed in one call.
            if (delList.Any())
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, delList.ToArray());
            }
        }
    }
}
