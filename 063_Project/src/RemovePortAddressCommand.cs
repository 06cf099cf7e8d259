/*
 * Deletes every attribute text whose attribute is PortAddress from the port pins on all sheets of
 * the project, then refreshes each sheet.
 */
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

#region 属性変更Legacy
internal sealed class RemovePortAddressCommand : ProjectCommandBase
{
    private static RemovePortAddressCommand instance = null;
    private RemovePortAddressCommand() { }

    public static RemovePortAddressCommand Instance() => instance ?? (instance = new RemovePortAddressCommand());


    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0)
        {
            return this.ExecuteRemovePortAddress(manager);
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteRemovePortAddress(IProjectManager manager)
    {
        // An empty project returns OK at once, before any command section is opened.
        if (manager.Sheets.Count() == 0) return ProjectOperationResult.OK;

        // The project-wide multi-entry section encloses one sheet-level section per sheet, so
        // every deletion runs inside both.
        using(var section = manager.CreateSection_MultiEntryCommand())
        {
            foreach(var sheet in manager.Sheets)
            {
                using(var sheetsection = sheet.CreateSection_SheetMultiEntryCommand())
                {
                    foreach(var port in sheet.DataManager.Objects.GetObjects<PortPin>())
                    {
                        // The texts are copied into an array first, so deleting objects does not
                        // change the sequence being looped over.
                        var txts = port.InnerObjects.GetObjects<AttributeText>().ToArray();
                        foreach(var item in txts)
                        {
                            // Matching compares the attribute string with the enum member's name,
                            // PortAddress.
                            if (item.Attribute == DefinitionedAttribute.PortAddress.ToString())
                                sheet.CommandManager.Commands.DeleteObject.Exucecute(item.ID);
                        }
                    }
                }
            }
        }

        // Refreshing runs only after all sections are disposed, once for each sheet, whether or
        // not anything was deleted.
        foreach(var sheet in manager.Sheets)
        {
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "RemoveAttributeMapping";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
