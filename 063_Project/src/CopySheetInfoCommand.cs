/*
 * Copies a named sheet by looking up its identifier in the project and saving a CopySheetInfo
 * built from it with the flag set to true. The flow matches CopyPlainSheetCommand apart from that
 * flag.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

#region シートコピー
internal sealed class CopySheetInfoCommand : ProjectCommandBase
{
    private static CopySheetInfoCommand instance = null;
    private CopySheetInfoCommand() { }

    public static CopySheetInfoCommand Instance() => instance ?? (instance = new CopySheetInfoCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        int paramCount = analyzer.Parameters.Count;
        // Only one parameter that converts to a string is accepted as the sheet name. Any other
        // count, or a failed conversion, gives Error.
        if (paramCount == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string result))
            {
                return this.ExecuteCopySheetInfo(manager, result);
            }
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteCopySheetInfo(IProjectManager manager, string sheetName)
    {
        var info = manager.GetIdentifier(sheetName);
        // A null identifier means no sheet has that name, so nothing is saved.
        if (info == null) return ProjectOperationResult.Error;

        new CopySheetInfo(info, true).Save();
        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "SheetCopy";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
