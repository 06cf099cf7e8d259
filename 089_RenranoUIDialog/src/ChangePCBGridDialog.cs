/*
 * Uses the grid dialog with the PCB grid range list and an edit button that only moves focus back
 * to the key box.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class ChangePCBGridDialog : ChangeGridDialog, IChangePCBGridDialog
    {
        public ChangePCBGridDialog(string unit, long nowGrid) : base(unit, nowGrid) { }

        protected override AbstractRangeConfig Config
        {
            get
            {
                return AbstractConfig.PCBGridRange;
            }
        }

        protected override void ctlEdit_Click(object sender, RoutedEventArgs e)
        {
            ctlkey.Focus();
        }
    }
}
