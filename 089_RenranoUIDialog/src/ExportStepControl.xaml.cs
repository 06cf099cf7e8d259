/*
 * WPF user control code-behind that only loads its XAML layout.
 */
namespace Renrano.UI.Dialog
{
    using System.Windows.Controls;
        
    /// <summary>
    /// ExportStepControl.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportStepControl : UserControl
    {
        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExportStepControl()
        {
            // Runs in the constructor so the markup's elements exist before the control is used.
            this.InitializeComponent();
        }
        #endregion
    }
}
