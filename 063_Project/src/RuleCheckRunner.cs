/*
 * Runs the rule checks that are active for a source, collecting their errors into a result data
 * source, then shows the outcome. Marks on every sheet are cleared first. The checks run inside
 * one adding-data section, with a progress navigator giving each check one step. Afterwards the
 * first sheet is selected in the rule check result window and that window is refreshed.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Utility.CSharp;

internal sealed partial class RuleCheckRunner
{
    public void RunRuleChecks( IProjectManager manager , IRuleCheckSource source , IEnumerable<IRuleCheckCommand> rule_checks , IRuleCheckErrorDataSource result_data_source , bool close )
    {
        foreach( var item in manager.Sheets )
        {
            this.SetDefaultValue( item );
        }

        // Only checks active for this source count toward the progress steps.
        var executables = rule_checks.Where( x => x.Active( source ) ).ToArray();

        using( result_data_source.CreateSection_AddingData() )
        {
            using( var root = ProgressNavigator.CreateNavigator( null ) )
            {
                using( var navigator = root.CreateSubNavigator( 1 , executables.Length ) )
                {
                    root.Navigate = result_data_source.GetRunningMessage();

                    foreach( var item in executables )
                    {
                        using( navigator.IncStepCreateSubNavigator( 1 ) )
                        {
                            item.Check( source );
                        }
                    }

                    // Reset and stamped after all checks finish, while still inside the
                    // adding-data section.
                    result_data_source.DeletedCount = 0;
                    result_data_source.UpdateDate = System.DateTime.Now;

                    // The summary dialog is skipped when close is true.
                    if( close == false )
                    {
                        Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show( result_data_source.CreateErrorCheckedMessage() , Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information );
                    }
                }
            }
        }

        var sheet = manager.Sheets.First();

        if( sheet != null )
        {
            manager.ParentWindow.RuleCheckResultWindow.SelectRuleCheck( sheet , this.GetCommand( result_data_source ) );
        }

        manager.ParentWindow.RuleCheckResultWindow.Refresh( true );
    }

    private void SetDefaultValue( IDataCore data_core )
    {
        data_core.TempDataManager.Marks.Clear();
    }
}
