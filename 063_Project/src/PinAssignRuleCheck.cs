/*
 * Checks pin assignment between library definitions and the symbols placed from them, reporting
 * three kinds of problem to the project's error dictionary. `Check` runs only when the rule's
 * active setting is on. For each library, every symbol's gate assignments are compared with the
 * pins the symbol actually has, and every pin not linked to the library is reported. After the
 * symbol pass, the library's active symbol group is listed as a gate-assignment error, placed at
 * the first symbol seen for that library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;

/// <summary>
/// ピンアサインチェック命令
/// </summary>
internal sealed class PinAssignRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal PinAssignRuleCheck()
    {
    }
    public bool Active(IRuleCheckSource source)
    {
        // Casts this rule's setting to IRuleCheckActiveSetting and returns its on/off state.
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }
    public bool Check(IRuleCheckSource source)
    {
        // Returns false without adding errors when the rule is switched off.
        if ( Active(source) == false )
            return false;
        PinAssignCheck(source.DataSource, source.GetSetting(this));
        return true;
    }
    private void PinAssignCheck(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        NetCalculator calculator = dataSource as NetCalculator;
        ErrorDataDictionary dictionary = calculator.Project.ErrorDataDictionary;
        ErrorType errorType = (setting as IRuleCheckActiveSetting).ToErrorType();

        foreach (Pair<string, Library> pair in calculator.GetLibraries())
        {
            Library library = pair.Type2;
            // Remembers the first symbol of the library as the place where the library-level
            // PinAssignGate error is shown.
            Symbol pinInfoSymbol = null;

            foreach (Symbol symbol in calculator.GetLibraryHasSymbols(library))
            {
                if ( pinInfoSymbol == null )
                    pinInfoSymbol = symbol;
                // Symbols with no group and gate skip the assignment comparison but still go
                // through the linked-pin check below.
                Pair<LibraryHasSymbolGroup, LibraryHasGate> primaryGroupAndGate = symbol.GetSymbolGroupAndGate();
                if ( primaryGroupAndGate != null )
                {
                    List<string> assignNoReportPins = new List<string>();
                    // Gathers the library pin numbers assigned to this symbol's gate whose pin
                    // number cannot be found on the symbol. All of them go into one error, for
                    // example "U1A( 3, 5 )".
                    foreach (Pair<LibraryHasPin, LibraryHasGateAssign> pinAndGateAssign in primaryGroupAndGate.Type1.GetLibraryHasPinAndLibraryHasGateAssigns(primaryGroupAndGate.Type2.InstanceID))
                    {
                        // The symbol is cast to IUnLinkedSymbol to look up a pin by its number.
                        if ( (symbol as IUnLinkedSymbol).GetPinFromPinNo(pinAndGateAssign.Type2.PinNumber) == null )
                        {
                            assignNoReportPins.Add(pinAndGateAssign.Type1.PinNumber);
                        }
                    }
                    if ( 0 < assignNoReportPins.Count() )
                        dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.PinAssign).SetTarget(targetString: String.Format("{0}( {1} )", symbol.ReferenceWithGateFooter, String.Join(", ", assignNoReportPins.ToArray()))).SetSheet(sheet: calculator.GetDataCore(symbol)).SetPoint(points: new PointL[1] { symbol.CenterPoint() }));
                }
                foreach (Pin pin in symbol.GetPins().OfType<Pin>())
                {
                    // Each pin not linked to its library is reported separately, by net-list name
                    // at the pin's own position.
                    if ( pin.IsLinkedLibrary() == false )
                    {
                        dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.PinAssignNo).SetTarget(targetString: pin.SharedNetListName).SetSheet(sheet: calculator.GetDataCore(pin)).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
                    }
                }
            }
            // The active symbol group is read once per library, after all of its symbols have been
            // visited.
            LibraryHasSymbolGroup groupInfoSymbol = library.GetLibraryHasSymbolGroup(library.ActiveSymbolGroupInstanceID);
            if ( groupInfoSymbol != null )
            {
                List<string> assignNoReportPins = new List<string>();
                // Every pin-to-gate assignment in the group adds an entry, so the error is raised
                // whenever the group has at least one assignment.
                foreach (Pair<LibraryHasPin, LibraryHasGateAssign> pinAndGateAssign in groupInfoSymbol.GetLibraryHasPinAndLibraryHasGateAssigns())
                {
                    LibraryHasGate gate = groupInfoSymbol.GetLibraryHasGate(pinAndGateAssign.Type2.GateInstanceID);
                    // A missing gate or an empty gate number leaves just the pin number. Otherwise
                    // the gate number is put in front of it, so gate "A" and pin "3" give "A3".
                    if ( gate == null || String.IsNullOrEmpty(gate.GateNumber) )
                    {
                        assignNoReportPins.Add(String.Format("{0}", pinAndGateAssign.Type1.PinNumber));
                    }
                    else
                    {
                        assignNoReportPins.Add(String.Format("{0}{1}", gate.GateNumber, pinAndGateAssign.Type1.PinNumber));
                    }
                }
                if ( 0 < assignNoReportPins.Count() )
                    dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.PinAssignGate).SetTarget(targetString: String.Format("{0}( {1} )", library.Reference, String.Join(", ", assignNoReportPins.ToArray()))).SetSheet(sheet: calculator.GetDataCore(pinInfoSymbol)).SetPoint(points: new PointL[1] { pinInfoSymbol.CenterPoint() }));
            }
        }
    }
}
