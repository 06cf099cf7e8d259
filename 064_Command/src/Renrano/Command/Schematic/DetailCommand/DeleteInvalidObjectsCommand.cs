/*
 * Deletes the objects touched by the current history episode that fail their validity check, using
 * the window's DeleteObjects command. It works either on one sheet or on every sheet of a project.
 * A sheet with no current episode is skipped, and no delete is issued when every target is valid
 * or no longer present.
 */
using Renrano.Interface.Manager;
using System.Linq;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class DeleteInvalidObjectsCommand
    {
        private static DeleteInvalidObjectsCommand instance;
        public static DeleteInvalidObjectsCommand Instance
        {
            get => instance ?? (instance = new DeleteInvalidObjectsCommand());
        }

        private DeleteInvalidObjectsCommand() { }

        public void Execute(IProjectManager pm)
        {
            foreach (var v in pm.Sheets)
            {
                Execute(v);
            }
        }

        public void Execute(IDataCore window)
        {
            if (window.History.CurrentEpisode == null) return;

            // Target IDs that are no longer in the sheet's object data are passed over.
            int[] ids = window.History.CurrentEpisode.TargetIds.ToArray();
            System.Collections.Generic.List<int> result_list = new System.Collections.Generic.List<int>();
            foreach(var id in ids)
            {
                int current_id = id;
                if (window.DataManager.Objects.AllObjectsContainsKey(current_id))
                {
                    Data.AbstractData o = window.DataManager.Objects[current_id];
                    if (!o.IsValidateObject())
                    {
                        result_list.Add(o.ID);
                    }
                }
            }

            // Returns early so that no empty delete command is issued.
            if (result_list.Count <= 0) return;

            // Removes all invalid objects in one call, passing false as the first argument.
            window.CommandManager.Commands.DeleteObjects.Exucecute(false, result_list.ToArray());
        }
    }
}
