/*
 * Duplicates a named sheet by looking up its identifier in the project and saving a CopySheetInfo
 * built from it with the flag set to false.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

#region シート複製
internal sealed class CopyPlainSheetCommand : ProjectCommandBase
{
    private static CopyPlainSheetCommand instance = null;
    private CopyPlainSheetCommand() { }

    public static CopyPlainSheetCommand Instance() => instance ?? (instance = new CopyPlainSheetCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        int paramCount = analyzer.Parameters.Count;
        // Exactly one parameter that converts to a string is accepted as the sheet name. Any other
        // count, or a failed conversion, returns Error without touching the project.
        if (paramCount == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string result))
            {
                return this.ExecuteCopyPlainSheet(manager, result);
            }
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteCopyPlainSheet(IProjectManager manager, string sheetName)
    {
        var info = manager.GetIdentifier(sheetName);
        // An unknown sheet name yields a null identifier and Error. Otherwise the CopySheetInfo is
        // saved and OK is returned, so the result does not depend on what Save does.
        if (info == null) return ProjectOperationResult.Error;

        new CopySheetInfo(info, false).Save();
        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "SheetDuplicate";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
