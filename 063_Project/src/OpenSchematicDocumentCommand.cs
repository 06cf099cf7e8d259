/*
 * Opens the schematic document for a named sheet, or activates and refreshes that document if it
 * is already open.
 */
using Renrano.Interface.Manager;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

#region 回路図を開く
/// <summary>
/// 指定の回路図を開く
/// </summary>
internal sealed class OpenSchematicDocumentCommand : ProjectCommandBase
{
    private static OpenSchematicDocumentCommand instance = null;
    private OpenSchematicDocumentCommand() { }

    public static OpenSchematicDocumentCommand Instance() => instance ?? (instance = new OpenSchematicDocumentCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        if(analyzer.Parameters.Count == 1)
        {
            if(ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string sheetName))
                return this.ExecuteOpenSchematicDocument(manager, sheetName);
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteOpenSchematicDocument(IProjectManager manager, string sheetName)
    {
        // An unknown name gives a null sheet, and the command then returns Error.
        IDataCore sheet = manager.Sheet(sheetName);
        if ((sheet as IDataCore) == null) return ProjectOperationResult.Error;

        // 既に開いている場合は処理無し
        if(sheet.ActiveDocument != null)
        {
            // Besides bringing the open document forward, the sheet's own Refresh command is run
            // before the command returns OK.
            manager.DocumentManager.ActivatedDocument(sheet.ActiveDocument);
            sheet.CommandManager.Commands.Refresh.Exucecute();
            return ProjectOperationResult.OK;
        }

        // The new document is registered under the sheet's DocumentPath. If AddDocument reports
        // false, the command returns Error. OnIsDirtyChanged is called with null only after a
        // successful add.
        var doc = manager.ParentWindow.DocumentFactory.CreateSchematicDocument(manager.ParentWindow, sheet);

        if (manager.ParentWindow.DocumentManager.AddDocument(doc, sheet.DocumentPath) == false) return ProjectOperationResult.Error;

        doc.OnIsDirtyChanged(null);

        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "OpenSchematic";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
