/*
 * Builds a revision-history column by passing a key and header text to the Column base
 * constructor.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory
{
    public class FlexibleValueColumn : Column
    {
        public FlexibleValueColumn(string column_key, string column_text) : base(column_key, column_text) { }

        /// <summary>
        /// Takes the key from the nested column.Key.Key and the header from ColumnText.
        /// </summary>
        public FlexibleValueColumn(FlexibleRevisionColumn column) : base(column.Key.Key, column.ColumnText) { }
    }
}
