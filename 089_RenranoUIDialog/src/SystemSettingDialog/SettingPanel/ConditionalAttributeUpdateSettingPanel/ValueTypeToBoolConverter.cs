/*
 * Declares a partial WPF value converter with a public parameterless constructor.
 */
using System.Windows.Data;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel
{
    public partial class ValueTypeToBoolConverter : IValueConverter
    {
        public ValueTypeToBoolConverter()
        {
        }
    }
}
