using System.Windows;
using System.Windows.Controls;

namespace Renrano.Utility.Wpf
{
    public static partial class WpfUtility
    {
        /// <summary>
        /// Commits the text being typed: every text box below root writes its text to its bound source now, as it would on
        /// losing focus (the library panel calls it when Return is pressed).
        /// </summary>
        public static void FixTextBox(DependencyObject root)
        {
            foreach (var box in GetDescendantsByType<TextBox>(root))
            {
                box.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            }
        }
    }
}
