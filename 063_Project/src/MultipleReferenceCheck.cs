/*
 * Reports symbols whose reference is shared in a conflicting way. Check first takes the references
 * the net calculator reports as conflicts and reports their symbols with the setting's error type.
 * It then finds library references that match another only when case is ignored, and reports those
 * symbols as warnings. Both passes report each symbol that has no library instance ID and the
 * first symbol seen for each distinct instance ID.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed class MultipleReferenceCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal MultipleReferenceCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return source.GetSetting(this).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source)) return false;
        CheckError(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckError(IRuleCheckDataSource x, IRuleCheckSetting y)
    {
        var netCalculator = x as NetCalculator;
        var errorDataDictionary = netCalculator.Project.ErrorDataDictionary;
        var errorType = y.ToErrorType();


        foreach (var reference in netCalculator.GetConflictReferences())
        {
            // Tracks the instance IDs already reported for this reference. For symbols with IDs A,
            // A, B and one empty, three errors result: the first A, B, and the empty one.
            HashSet<string> identifers = new HashSet<string>();
            foreach (var symbol in netCalculator.GetAllSymbolsFromReference(reference))
            {
                if (string.IsNullOrEmpty(symbol.LibraryInstanceID))
                {
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.MultipleReference).SetTarget(symbol.ReferenceWithGateFooter).SetSheet(symbol.BelongDataCore).SetPoint(symbol.CenterPoint()));
                }
                else if (!identifers.Contains(symbol.LibraryInstanceID))
                {
                    identifers.Add(symbol.LibraryInstanceID);
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.MultipleReference).SetTarget(symbol.ReferenceWithGateFooter).SetSheet(symbol.BelongDataCore).SetPoint(symbol.CenterPoint()));
                }
            }
        }

        // The second pass uses Warning whatever the setting's error type.
        errorType = ErrorType.Warning;
        var taskIgnoreCase = new HashSet<string>();
        // Compares every library entry with every other. Names such as R1 and r1 are equal
        // ignoring case but not exactly, so both get added; an identical pair adds nothing.
        foreach (var key in netCalculator.GetLibraries())
        {
            foreach (var kv in netCalculator.GetLibraries())
            {
                if (string.Equals(key.Type1, kv.Type1, System.StringComparison.InvariantCultureIgnoreCase) && !string.Equals(key.Type1, kv.Type1))
                {
                    taskIgnoreCase.Add(key.Type1);
                }
            }
        }
        // Uses the same per-instance-ID reporting as the first pass, under the ignore-case check
        // type.
        foreach (var reference in taskIgnoreCase)
        {
            HashSet<string> identifers = new HashSet<string>();
            foreach (var symbol in netCalculator.GetAllSymbolsFromReference(reference))
            {
                if (string.IsNullOrEmpty(symbol.LibraryInstanceID))
                {
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.MultipleReferenceIgnoreCase).SetTarget(symbol.ReferenceWithGateFooter).SetSheet(symbol.BelongDataCore).SetPoint(symbol.CenterPoint()));
                }
                else if (!identifers.Contains(symbol.LibraryInstanceID))
                {
                    identifers.Add(symbol.LibraryInstanceID);
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.MultipleReferenceIgnoreCase).SetTarget(symbol.ReferenceWithGateFooter).SetSheet(symbol.BelongDataCore).SetPoint(symbol.CenterPoint()));
                }
            }
        }
    }
}
