/*
 * Removes a sheet from the project by its unique name. Execute8 requires two parameters, a string
 * name and a bool, and passes both to RemoveSheet. RemoveSheet resolves the identifier and, for
 * CPM project managers, first runs CpmDelete on the header ID. It then marks a ProjectNode header
 * deleted, closes the documents of sub-device cores and then the sheet's own document. Finally it
 * removes the sheet from the manager inside a lazy-libraries GC section. A missing identifier or
 * header, a failed CPM delete or a failed removal each return Error.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.Project.Operation;

internal sealed class RemoveSheetCommand : ProjectCommandBase
{
    private static RemoveSheetCommand _instance;
    private RemoveSheetCommand() { }

    public static RemoveSheetCommand GetInstance() { if (_instance == null) _instance = new RemoveSheetCommand(); return _instance; }

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analizer)
    {
        switch (analizer.Parameters.Count)
        {
            case 2:
                // シート削除処理
                string uniqueName;
                bool ignoreCpmSchematicDeleteCheck;
                if (ParameterConverter.Instance.ConvertArgs(analizer.Parameters, out uniqueName, out ignoreCpmSchematicDeleteCheck))
                    return RemoveSheet(manager, uniqueName, ignoreCpmSchematicDeleteCheck);
                break;
        }

        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult RemoveSheet(IProjectManager manager, string uniqueName, bool ignoreCpmSchematicDeleteCheck)
    {
        // An unknown name yields null, and the else branch returns Error before anything is closed
        // or removed.
        AbstractDataIdentifier identifier = manager.GetIdentifier(uniqueName);
        if (identifier != null)
        {
            //-- CPMのスキーマ削除 --------------------------------------------------
            AbstractHeader header = identifier.Header;
            if (header == null)
                return ProjectOperationResult.Error;

            // Only CPM project managers run the remote schema delete first. If it fails, nothing
            // is marked, closed or removed.
            if (manager is ICpmProjectManager)
            {
                if (!manager.Commands.CpmDelete.Exucecute(identifier.Header.ID))
                    return ProjectOperationResult.Error;
            }

            // (1) クラウドから削除され、検索対象にないが、プロジェクトツリーには残っている場合
            // (2) 削除指定がされている場合、completeに含まれないため、ここで削除扱いにする。
            ProjectNode node = identifier.Header as ProjectNode;
            // Headers that are not ProjectNode are left unmarked and processing continues.
            if (node != null)
                node.IsDeleted = true;

            //-- すでにドキュメントが開かれている場合は削除 ----------------------
            SchematicFileIdentifier schtIdentifier = identifier as SchematicFileIdentifier;
            if (schtIdentifier != null)
            {
                IDataCoreInfo core = schtIdentifier.Core;
                // (1) クラウドから削除され、検索対象にないが、プロジェクトツリーには残っている場合
                // (2) 削除指定がされている場合、completeに含まれないため、ここで削除扱いにする。
                // core == null
                if (core != null)
                {
                    // サブ下回路図を先にドキュメントを閉じる
                    List<string> docPaths = new List<string>();
                    // Paths are gathered into a list first and closed in a separate loop, so
                    // documents are not closed while GetSubDeviceCores is still being enumerated.
                    foreach (IDataCoreInfo subcore in core.GetSubDeviceCores(false))
                    {
                        docPaths.Add(subcore.DocumentPath);
                    }
                    foreach (var path in docPaths)
                    {
                        manager.ParentWindow.DocumentManager.RemoveDocument(path);
                    }
                }
            }

            //-- ドキュメント閉じる --------------------------------------------------
            manager.ParentWindow.DocumentManager.RemoveDocument(identifier.Header.Path);
        }
        else
        {
            return ProjectOperationResult.Error;
        }

        // The using block disposes the section whether the removal succeeds, fails or throws. A
        // false result returns Error from inside the block, after the documents have already been
        // closed.
        using (manager.CreateSection_LazyLibrariesGC())
        {
            // シート削除
            if (manager.RemoveSheet(uniqueName) == false)
                return ProjectOperationResult.Error;
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() { return Messages.P63_219; }

    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
