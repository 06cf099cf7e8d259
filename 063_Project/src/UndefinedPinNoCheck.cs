/*
 * Reports every pin on every project sheet whose pin number is null or empty, when the setting is
 * active.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

internal sealed class UndefinedPinNoCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal UndefinedPinNoCheck()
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
        var project = (x as NetCalculator).Project;
        var errorDataDictionary = project.ErrorDataDictionary;
        var errorType = y.ToErrorType();
        foreach (var sheet in project.Sheets())
        {
            // Visits the sheet's pins through their IDs and looks each one up in the sheet's
            // object store.
            foreach (var id in sheet.DataManager.Objects.AllPinIDs)
            {
                var pin = sheet.DataManager.Objects[id] as Pin;
                if (!string.IsNullOrEmpty(pin.SharedPinNo))
                {
                    continue;
                }

                // The error target is the parent's library reference when the parent implements
                // ILibraryReference, and an empty string otherwise. The error is placed on the
                // sheet being scanned, at the pin's center.
                var symbol = pin.GetParentObject() as ILibraryReference;
                var targetName = symbol?.LibReference ?? string.Empty;
                errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.UndefinePinNo).SetTarget(targetName).SetSheet(sheet).SetPoint(pin.CenterPoint()));
            }
        }
    }
}
