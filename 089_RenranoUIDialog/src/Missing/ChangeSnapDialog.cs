/*
 * Fills the quick-change list from Config.Ranges, with one row per range. Each row's key is its
 * index as text, and it shows the stored long converted to the given unit. The row whose value
 * equals the current snap is preselected, and SelectedValue maps the chosen key back to the stored
 * long. The edit button opens SnapSettingDialog seeded with that value. On a true result it
 * rebuilds the list and selects the row whose text matches the dialog's value.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Converter;
using static System.LM;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Quick snap picker (in no file; base of ChangePCBSnapDialog): the snap twin of ChangeGridDialog over
    /// AbstractConfig.SnapRange; the edit button opens SnapSettingDialog.
    /// </summary>
    public class ChangeSnapDialog : AbstractQuicklyChangeSettingDialog, IChangeSnapDialog
    {
        private string Unit;
        private long Now;

        public ChangeSnapDialog(string unit, long nowSnap)
        {
            Unit = unit;
            Now = nowSnap;

            Initalize();
        }

        protected void Initalize()
        {
            int key = 0;
            // If no range equals the current snap, key 0 stays selected. For example, ranges 10,
            // 25 and 50 with a current snap of 25 select key 1.
            int selected_key = 0;

            // Clearing first lets the rebuild after an edit run without duplicating rows.
            Ranges.Clear();
            foreach (var range in Config.Ranges)
            {
                Ranges.Add(new Pair<string, string>(key.ToString(), UnitConverterD.Du2SomeUnit(Unit, range.Value).ToString()));
                if (range.Value == Now)
                    selected_key = key;

                key++;
            }
            SelectedKey = selected_key;
        }

        public long SelectedValue
        {
            get
            {
                // A result of 0 means no row is selected.
                if (ctlListView.SelectedItem == null)
                    return 0;
                else
                    return Config.Ranges[Key].Value;
            }
        }

        /// <summary>
        /// Subclasses override this to list a different range set with the same logic.
        /// </summary>
        protected virtual AbstractRangeConfig Config
        {
            get
            {
                return AbstractConfig.SnapRange;
            }
        }

        protected override bool ViewEditButton
        {
            get
            {
                return true;
            }
        }

        protected override void ctlEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SnapSettingDialog dialog = new SnapSettingDialog();
            dialog.DefaultSelectedValue = this.SelectedValue;

            if (dialog.ShowDialog().GetValueOrDefault())
            {
                Initalize();

                foreach (var item in ctlListView.Items)
                {
                    var itemPair = item as Pair<string, string>;

                    if (null == itemPair)
                        continue;

                    // Rows are matched by display text, with the dialog's value converted using
                    // the unit of AbstractConfig.UnitType.
                    if (itemPair.Type2 == UnitConverterD.Du2SomeUnit(AbstractConfig.UnitType.SelectedUnitTypeString, dialog.SelectedValue).ToString())
                    {
                        ctlListView.SelectedItem = itemPair;
                        break;
                    }
                }
            }

            // Focus returns to ctlkey whether or not the settings dialog was confirmed.
            ctlkey.Focus();
        }

        protected override string TitleString
        {
            get
            {
                return GetResource(Menus.Menu_ChangeSnap);
            }
        }
    }
}
