using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

/// <summary>
/// The library-editing check of the schematic's design rule check (RunRuleCheckCommand's list, setting DRC.EditLibrary),
/// in the form of its sibling checks: a placed symbol whose pins no longer match the symbol of its library's gate
/// (it was edited on the sheet) is reported as EditSymbol_Pin at the symbol.
/// </summary>
internal sealed class DRCEditSymbolCommand : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    internal DRCEditSymbolCommand() { }

    public bool Active(IRuleCheckSource source)
    {
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source)) return false;
        CheckExecute(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckExecute(IRuleCheckDataSource x, IRuleCheckSetting y)
    {
        var project = (x as NetCalculator).Project;
        var errorData = project.ErrorDataDictionary;
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();
        foreach (var sheet in project.Sheets())
        {
            var data = sheet.DataManager;
            foreach (var id in data.Objects.AllSymbolIDs)
            {
                if (!(data.Objects[id] is Symbol symbol)) continue;
                var library_symbol = project.GetPlacedSymbolInfo(symbol)?.Type5?.SymbolLink;
                if (library_symbol == null || symbol.IsEqualsPinAssign(library_symbol)) continue;
                errorData.AddDrcError(new DrcErrorConfig()
                    .SetType(type, DRCSchCheckType.EditSymbol_Pin)
                    .SetTarget(symbol.ReferenceWithGateFooter)
                    .SetSheet(sheet)
                    .SetPoint(new[] { symbol.CenterPoint() }));
            }
        }
    }
}
