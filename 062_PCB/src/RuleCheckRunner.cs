/*
 * Runs each active rule check against a source, records the outcome on the error data source and
 * reports it. All checks run inside one adding-data section, one progress navigator with a step
 * per check, and one clearance cache scope. The result summary is built before those scopes close;
 * the notice update, result window selection and refresh happen after they close. Dialogs appear
 * only when isSilent is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.CSharp;

internal sealed partial class RuleCheckRunner
{
    public void RunRuleChecks(IPCBDataCore window, IRuleCheckSource source, IEnumerable<IRuleCheckCommand> commands, IRuleCheckErrorDataSource errorDataSource, bool isSilent)
    {
        // Inactive commands are dropped first, so the progress sub-navigator is sized to the
        // checks that actually run.
        var runners = commands.Where(n => n.Active(source)).ToArray();
        var isOverLimit = false;

        var resultText = string.Empty;
        using (errorDataSource.CreateSection_AddingData())
        {
            using (var details = ProgressNavigator.CreateNavigator())
            {
                using (var subStep = details.CreateSubNavigator(1, runners.Length))
                {
                    details.Navigate = errorDataSource.GetRunningMessage();

                    using (ClearanceCache.EnterCacheScope())
                    {
                        foreach (var runner in runners)
                        {
                            using (subStep.IncStepCreateSubNavigator())
                            {
                                // A true return from Check means the error limit was reached, and
                                // the remaining checks are skipped.
                                if (runner.Check(source))
                                {
                                    isOverLimit = true;
                                    break;
                                }
                            }
                        }
                    }
                    // These fields are set whether or not the loop stopped early, and the summary
                    // message is created from them.
                    errorDataSource.DeletedCount = 0;
                    errorDataSource.UpdateDate = System.DateTime.Now;
                    errorDataSource.IsOverLimit = isOverLimit;
                    resultText = errorDataSource.CreateErrorCheckedMessage();

                }
            }
        }

        errorDataSource.UpdateNotice(source);
        window.ParentWindow.RuleCheckResultWindow.SelectRuleCheck(window, CreateNavigationSource(errorDataSource));

        window.ParentWindow.RuleCheckResultWindow.Refresh(true);

        if (isSilent)
        {
            return;
        }

        _ = RenranoModule.UIDialog.MessageDialog_Show(resultText, MessageDialog_CaptionType.Done);

        // The limit error appears only after the result summary has been shown.
        if (isOverLimit)
        {
            _ = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.id_24_294), MessageDialog_CaptionType.Error);
        }
    }
}
