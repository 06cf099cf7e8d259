/*
 * A NumberText variant that formats its value with grouping and two decimals, and that falls back
 * to the configured unit when no unit was given.
 */
using System.Windows;
using Renrano.Data.Serialize.Config;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 線長さ変更用のコンボボックス
    /// </summary>
    public class EditThicknessComboBox : NumberText
    {
        static EditThicknessComboBox()
        {
            // Custom format: 1234.5 shows as "1,234.50" and 0.456 as "0.46".
            TextStringFormatProperty.OverrideMetadata(typeof(EditThicknessComboBox), new FrameworkPropertyMetadata("{0:#,0.00}"));
        }
        public EditThicknessComboBox()
        {
        }
        public override void OnApplyTemplate()
        {
            // The base template is applied first, so the unit check runs afterwards.
            base.OnApplyTemplate();
            //適用する単位が何もなかったら,デフォルトの単位を適用する
            if(CurrentUnit == (string)CurrentUnitProperty.DefaultMetadata.DefaultValue
                && GetBindingExpression(CurrentUnitProperty) == null
                )
            {
                // Runs only if CurrentUnit still equals its registered default and has no binding.
                // A value set explicitly to that default is replaced as well.
                CurrentUnit = AbstractConfig.UnitType.SelectedUnitTypeString;
            }

        }
    }
}
