/*
 * Shows a pick list of grid sizes taken from a range setting and reports the chosen size. The
 * constructor stores the display unit and the current grid, then calls Initalize, which fills the
 * base class's Ranges with one row per configured value and preselects the row that equals the
 * current grid. SelectedValue turns the selected key back into the stored value, and the edit
 * button opens a grid settings dialog and rebuilds the list afterwards. Subclasses change the
 * source of the values by overriding Config.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Converter;
using static System.LM;

namespace Renrano.UI.Dialog
{
    public class ChangeGridDialog : AbstractQuicklyChangeSettingDialog, IChangeGridDialog
    {
        private string Unit;
        /// <summary>
        /// Current grid value in stored units; only used to find the row to preselect.
        /// </summary>
        private long Now;

        public ChangeGridDialog(string unit, long nowGrid)
        {
            Unit = unit;
            Now = nowGrid;

            Initalize();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected void Initalize()
        {
            // Keys are the positions in Config.Ranges, so SelectedValue can later use a key as an
            // index into the same list.
            int key = 0;
            // Stays 0 when no configured value equals Now, so the first row is selected by
            // default.
            int selected_key = 0;

            Ranges.Clear();
            foreach(var range in Config.Ranges)
            {
                 // The row text is the value converted into Unit; the key is the position, for
                 // example the third range gets key "2".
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
                if (ctlListView.SelectedItem == null)
                    return 0;
                else
                    return Config.Ranges[Key].Value;
            }
        }

        /// <summary>
        /// Initalize reads this from the base constructor, and C# still dispatches to the override,
        /// so subclasses get their own range list from the start.
        /// </summary>
        protected virtual AbstractRangeConfig Config
        {
            get
            {
                return AbstractConfig.GridRange;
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
            // グリッドの編集ダイアログ起動
            GridSettingDialog dialog = new GridSettingDialog();
            dialog.DefaultSelectedValue = this.SelectedValue;

            if (dialog.ShowDialog().GetValueOrDefault())
            {
                // Reloads the rows, since the settings dialog may have changed the configured
                // ranges.
                Initalize();

                // 選択項目を同じにする
                foreach (var item in ctlListView.Items)
                {
                    var itemPair = item as Pair<string, string>;

                    if (null == itemPair)
                        continue;

                    // Matching is on the display text, with the value converted through the
                    // globally selected unit type; when no text equals it, the selection set by
                    // Initalize stays.
                    if (itemPair.Type2 == UnitConverterD.Du2SomeUnit(AbstractConfig.UnitType.SelectedUnitTypeString, dialog.SelectedValue).ToString())
                    {
                        ctlListView.SelectedItem = itemPair;
                        break;
                    }
                }
            }

            ctlkey.Focus();
        }

        protected override string TitleString
        {
            get
            {
                return GetResource(Menus.グリッド);
            }
        }
    }
}
