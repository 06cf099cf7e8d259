/*
 * Removes a project folder named by a single command parameter. Execute8 accepts exactly one
 * parameter, converts it to a string and hands it to RemoveFolder; other counts or a failed
 * conversion give Error. Before the manager removes the folder, RemoveFolder walks every sheet
 * path in the project, not just the folder's sheets, and closes the schematic document that is
 * active in that sheet's window. The result is OK or Error, matching what the manager's
 * RemoveFolder reports.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.Project.Operation;

internal sealed class RemoveFolderCommand : ProjectCommandBase
{
    private static RemoveFolderCommand _instance;
    private RemoveFolderCommand() { }

    public static RemoveFolderCommand GetInstance() { if (_instance == null) _instance = new RemoveFolderCommand(); return _instance; }

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analizer)
    {
        switch (analizer.Parameters.Count)
        {
            case 1:
                string uniqueName;
                if (ParameterConverter.Instance.ConvertArgs(analizer.Parameters, out uniqueName))
                    return RemoveFolder(manager, uniqueName);
                break;
        }

        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult RemoveFolder(IProjectManager x, string y)
    {
        //-- フォルダ削除 --------------------------------------------------
        foreach (String item in x.SheetFullPaths)
        {
            // A path with no loaded sheet yields null and is skipped, so only loaded sheets can
            // have documents closed.
            IDataCore core = x.Sheet(item);
            if (core == null)
                continue;

            //シートに存在するアクティブなドキュメントを閉じる
            foreach (IDocument itemDocument in x.ParentWindow.DocumentManager.Documents)
            {
                ISchematicDocument schtDocument = itemDocument as ISchematicDocument;
                if (schtDocument != null)
                {
                    // Only the document that is the active drawing document of this sheet's window
                    // is closed. The break ends the inner scan after that one removal.
                    if (core.ParentWindow.DocumentManager.ActiveDrawingDocument == schtDocument)
                    {
                        x.DocumentManager.RemoveDocument(schtDocument as IDocument);
                        break;
                    }
                }
            }
        }

        // フォルダ削除
        if (x.RemoveFolder(y))
            return ProjectOperationResult.OK;
        
        // Reached when the manager reports that the folder could not be removed; documents closed
        // above stay closed.
        return ProjectOperationResult.Error;
    }

    public override string ToString() { return Messages.P63_218; }

    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
