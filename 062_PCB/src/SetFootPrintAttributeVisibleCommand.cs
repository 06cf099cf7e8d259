/*
 * Shows or hides a named attribute on a footprint. Execute reads an ID, an attribute name and a
 * visibility flag and calls SetFootPrintAttributeVisible. ExecuteAtUnitConsideration forwards the
 * same three values to SetAttributeVisibleToLibrary. When an attribute is made visible and the
 * footprint has no attribute text for it yet, the method first adds one through
 * AddFootPrintHasAttribute. That new attribute gets the value found with GetAttributesFromQID. The
 * method then sets visibility and refreshes.
 */
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

sealed class SetFootPrintAttributeVisibleCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With no braces, the else belongs to the inner if. A failed conversion returns
        // InvalidFormat there, and any count other than three falls through to the last return.
        if (anal.Parameters.Count == 3)
            if (ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out int id, out string name, out bool visible))
                return this.SetFootPrintAttributeVisible(window, id, name, visible, mgr);
            else
                return OperationResult.InvalidFormat;
        return OperationResult.InvalidFormat;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
            if (ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out int id, out string name, out bool visible))
            {
                window.CommandManager.Commands.SetAttributeVisibleToLibrary.Exucecute(id, name, visible);
                return true;
            }
            else
                return false;
        return false;
    }

    /// <summary>
    /// x must name a FootPrint in DataManager.Objects. y is the attribute name and may be replaced
    /// by the stored name; ab is the visibility flag.
    /// </summary>
    public OperationResult SetFootPrintAttributeVisible(IPCBDataCore p, int x, string y, bool ab, DetailCommandModeManager @as)
    {
        if (p.DataManager.Objects.AllObjectsContainsKey(x))
        {
            if ((p.DataManager.Objects[x] as FootPrint) is FootPrint symbol)
            {
                // Memorizing starts before any change, including an attribute that may be added
                // below.
                symbol.BeginMemorizing(p, p.History, false);

                // y is turned into a view name and looked up. If a match is found, the footprint's
                // own attribute Name replaces y for every later step; if not, y stays as given.
                var viewName = Renrano.Type.DefinitionedAttribute.ToViewName(y);
                var fpAttr = symbol.GetSymbolHasAttributeByViewName(viewName);
                if(fpAttr != null)
                {
                    y = fpAttr.Name;
                }

                //パレット用で個別シンボルの属性には存在するが、シンボルデータベースに存在していない属性を追加する
                if(ab )
                {
                    // An attribute is added only when no attribute text already refers to y, so
                    // repeated calls do not add duplicates.
                    if (symbol.SharedInnerObjects.AttributeTexts.Any(t => t.SharedAttribute == y) == false)
                    {
                        // The value stays string.Empty when GetAttributesFromQID has no attribute
                        // named y. Otherwise the first match's value is taken and the loop stops.
                        string _value = string.Empty;
                        foreach (var attr in symbol.GetAttributesFromQID().Where(a => a.Name == y))
                        {
                            _value = attr.Value;
                            break;
                        }

                        // The call gets x, the resolved name y, the found value and ab, which is
                        // always true on this path.
                        p.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(x, y, _value, ab, string.Empty);
                    }
                }

                //指定した属性の可視属性を変更する
                symbol.SetAttributeVisible(y, ab);
                //画面を再描画
                p.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.Successful;
            }
            else
                return OperationResult.InvalidFormat;
        }
        else
            return OperationResult.InvalidFormat;
    }

    /// <summary>
    /// Three arguments is the only Catetaker case, the same as in Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            return CommandEntryType.Catetaker;
        }
        else
            return CommandEntryType.UnCatetaker;
    }

    public override string ToString()
    {
        return "SymbolEditKey.SB.SetAttributeVisible.ToLibrary";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
