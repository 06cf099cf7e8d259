using System;
using System.Linq;
using System.Reflection;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Members the setting panels and dialogs call on types that do not hold them (in no file).
    /// </summary>
    internal static class SettingPanelExtensions
    {
        /// <summary>
        /// Copies every public read-write value of source into target, so those who hold target see the values
        /// (each set raises its change): DrawSettingPanel.SaveDefault into the shared config instance,
        /// PCBEditViaStackDialog from a via particle onto a pad particle.
        /// </summary>
        public static void ShallowCopyFrom<T>(this T target, T source) where T : class
        {
            foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(target, property.GetValue(source));
            }
        }

        /// <summary>
        /// The row delete of GerberSettingControl and NCDrillChartSettingControl: taken while the row to delete is
        /// still selected, run after it is removed; selects the row that took its place (the last row when the
        /// last one was removed), none when the list is empty.
        /// </summary>
        public static Action GetOptimizeEditAfterSelectedAction(this ListViewEx list)
        {
            int index = list.SelectedIndex;
            return () =>
            {
                if (list.Items.Count == 0) return;
                list.SelectedIndex = Math.Min(Math.Max(index, 0), list.Items.Count - 1);
            };
        }
    }
}
