/*
 * Picks the sheet target for a scope: the requested sheet if it is assignable there, otherwise the
 * first assignable sheet, otherwise null.
 */
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Type;

internal sealed class SheetTargetFactory
{
    private readonly IAssignSheetNameProvider assign_sheet_name_provider;
    private readonly IAssignableSheetProvider assignable_sheet_provider;


    internal SheetTargetFactory(IAssignSheetNameProvider assign_sheet_name_provider, IAssignableSheetProvider assignable_sheet_provider)
    {
        this.assign_sheet_name_provider = assign_sheet_name_provider;
        this.assignable_sheet_provider = assignable_sheet_provider;
    }

    internal SheetTarget Create(IAssignSheet assign_sheet, ExportFileTypeScope scope)
    {
        var target = assignable_sheet_provider.GetAssignableSheet(scope).ToHashSet();
        if (target.Contains(assign_sheet))
            return new SheetTarget(assign_sheet, assign_sheet_name_provider);

        // This is reached when the requested sheet is not in the set; for example, requesting C
        // with assignable sheets {A, B} yields a target for whichever of A and B the set
        // enumerates first. An empty set, or a null first element, gives null.
        if (target.FirstOrDefault() == null)
            return null;

        return new SheetTarget(target.First(), assign_sheet_name_provider);
    }
}

internal sealed class SheetTarget
{
    private readonly IAssignSheet sheet;
    private readonly string name;

    public IAssignSheet AssignSheet => sheet;

    public string Name => name;

    internal SheetTarget(IAssignSheet assign_sheet, IAssignSheetNameProvider provider)
    {
        this.sheet = assign_sheet;
        this.name = provider.GetSheetName(assign_sheet);
    }
}
