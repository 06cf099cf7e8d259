/*
 * Opens the editor document for a named PCB or, when no PCB has that name, for a panel with that
 * name, and only activates the document if it is already open. For a newly opened document with
 * cross-probing enabled, it collects object numbers that the open schematic sheets refer to in
 * this PCB, using CrossReferenceCommand.GetTargetList. It then selects those objects in the PCB
 * inside a sheet multi-entry section.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;

#region PCBを開く
/// <summary>
/// 指定のPCBを開く
/// </summary>
internal sealed class OpenPcbDocumentCommand : ProjectCommandBase
{
    private static OpenPcbDocumentCommand instance = null;
    private OpenPcbDocumentCommand() { }

    public static OpenPcbDocumentCommand Instance() => instance ?? (instance = new OpenPcbDocumentCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string sheetName))
                return this.ExecuteOpenPcbDocument(manager, sheetName);
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteOpenPcbDocument(IProjectManager manager, string sheetName)
    {
        // パネルか？
        bool isPanel = false;
        IPCBDataCore pcb; 

        // The loop body runs at most once. A PCB match wins; otherwise a panel match sets isPanel;
        // if neither name matches, the command returns Error.
        while(true)
        {
            pcb = manager.PCB(sheetName);
            if(pcb != null) break;

            pcb = manager.Panel(sheetName);
            if (pcb == null) return ProjectOperationResult.Error;
            isPanel = true; break;
        }

        // An already open document is only activated. No new document is created and no
        // cross-probe selection is made.
        if(pcb.ActiveDocument != null)
        {
            manager.DocumentManager.ActivatedDocument(pcb.ActiveDocument);
            return ProjectOperationResult.OK;
        }

        IPCBDrawingDocument doc;

        using (manager.CreateSection_DelayConvert())
        {
            doc = isPanel ? manager.ParentWindow.DocumentFactory.CreatePanelDocument(manager.ParentWindow, pcb) : manager.ParentWindow.DocumentFactory.CreatePCBDocument(manager.ParentWindow, pcb);

            // If the document manager does not accept the document, the command ends here with OK
            // and skips the dirty-state call and the selection.
            if (!manager.ParentWindow.DocumentManager.AddDocument(doc, doc.DocumentPath)) return ProjectOperationResult.OK;
        }

        doc.OnIsDirtyChanged(null);

        HashSet<IDataCore> sheets = new HashSet<IDataCore>();
        if (AbstractConfig.DrawSettingConfig.IsCrossProbe)
        {
            foreach (var sheet in manager.Sheets)
            {
                if (sheet.ActiveDocument != null) sheets.Add(sheet);
            }
        }
        // With cross-probing off, or with no schematic sheet open, the set stays empty and the
        // command stops with OK.
        if (!sheets.Any()) return ProjectOperationResult.OK;

        HashSet<int> set = new HashSet<int>();
        IPCBDataCore tar_pcb = null;
        // Finds the PCB whose active document is the one now shown. If several match, the last one
        // returned by PCBs() is kept.
        foreach(var item in manager.PCBs())
        {
            if(item is IPCBDataCore ipcb && ipcb.ActiveDocument == pcb.ActiveDocument)
            {
                tar_pcb = ipcb;
            }
        }

        // The HashSet merges the numbers, so an object referenced from several sheets is selected
        // once.
        foreach (var sheet in sheets)
        {
            var target = CrossReferenceCommand.GetTargetList(sheet, true);
            if(tar_pcb != null && target.ContainsKey(tar_pcb))
            {
                foreach (var insef in target[tar_pcb])
                {
                    set.Add(insef);
                }
            }
        }
        // Past this point tar_pcb is non-null, because numbers are only added when tar_pcb was
        // found.
        if (!set.Any()) return ProjectOperationResult.OK;

        using(tar_pcb.CreateSection_SheetMultiEntryCommand())
        {
            tar_pcb.CommandManager.Commands.SelectObjects.Exucecute(true, true, true, set.ToArray());
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "OpenPCB";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
