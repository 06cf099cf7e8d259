/*
 * Uses the snap dialog with the PCB snap range list, and its edit button opens the PCB snap
 * settings dialog. When that dialog returns OK, the rows are rebuilt and the row whose text equals
 * the new value in the selected unit is reselected. Focus then goes back to the key box in either
 * case.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class ChangePCBSnapDialog : ChangeSnapDialog, IChangePCBSnapDialog
    {
        public ChangePCBSnapDialog(string unit, long nowSnap) : base(unit, nowSnap) { }

        protected override AbstractRangeConfig Config
        {
            get
            {
                return AbstractConfig.PCBSnapRange;
            }
        }

        protected override void ctlEdit_Click(object sender, RoutedEventArgs e)
        {
            // スナップの選択ダイアログ起動
            PCBSnapSettingDialog dialog = new PCBSnapSettingDialog();
            // Opens the settings dialog with the currently chosen snap value as its default.
            dialog.DefaultSelectedValue = this.SelectedValue;

            if (dialog.ShowDialog().GetValueOrDefault())
            {
                Initalize();

                // 選択項目を同じにする
                foreach (var item in ctlListView.Items)
                {
                    var itemPair = item as Pair<string, string>;

                    if (null == itemPair)
                        continue;

                    // The comparison is on display strings, so it finds the row only when the
                    // conversion gives exactly the same text as the rows.
                    if (itemPair.Type2 == UnitConverterD.Du2SomeUnit(AbstractConfig.UnitType.SelectedUnitTypeString, dialog.SelectedValue).ToString())
                    {
                        ctlListView.SelectedItem = itemPair;
                        break;
                    }
                }
            }

            ctlkey.Focus();
        }
    }
}
