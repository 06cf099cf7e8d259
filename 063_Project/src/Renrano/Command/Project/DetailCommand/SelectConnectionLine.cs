/*
 * Selects, in the current document, the connection lines that belong to the named connection
 * groups whose drawing is visible. It does nothing unless the project manager has a connection
 * line manager, its window has a current data core, and the project has connection info. The group
 * names are filtered by visibility, matched against the document's drawn lines, and the IDs are
 * passed to the select command.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;

namespace Renrano.Command.Project.DetailCommand
{
    public class SelectConnectionLine
    {
        public SelectConnectionLine() { }

        public void Execute(IProjectManager project_manager, IEnumerable<string> select_group_name)
        {
            // Both property patterns must match, so a missing connection line manager, parent
            // window or current data core ends the call without selecting anything.
            if(project_manager is { ConnectionLineManager: { } connection_line_manager }){
                if(project_manager.ParentWindow is {CurrentDataCore: { } dataCore }){
                    var connection_infos = ((IProjectManagerData)project_manager).Project?.ConnectionInfos;
                    if (connection_infos is null) return;

                    // A group name with no connection info counts as not visible through the false
                    // fallback, so unknown names are dropped rather than failing.
                    var visibled_group = select_group_name.Where(x => connection_infos.GetConnectionInfoByConnectionGroupName(x)?.DrawingSetting.IsVisible ?? false).ToArray();
                    // Only lines drawn for the current data core's document path are considered,
                    // and each is kept only if its group survived the visibility filter.
                    int[] connection_lines = connection_line_manager.GetDrawingConnectionLines(dataCore.DocumentPath).Where(x => visibled_group.Contains(x.ConnectedGroupName)).Select(x => x.ID).ToArray();
                    ((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).SelectObjects.Exucecute(connection_lines);
                }
            }
        }
    }
}
