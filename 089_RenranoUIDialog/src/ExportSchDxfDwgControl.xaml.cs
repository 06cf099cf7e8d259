/*
 * WPF user control code-behind whose constructor only loads the XAML-defined layout; it holds no
 * state or logic of its own.
 */
namespace Renrano.UI.Dialog
{
    using System.Windows;
    using System.Windows.Controls;
    using Utility;
    using Renrano.QualenixDrawings;
    using Renrano.Bootstrap;
    using Type;
    using System.Windows.Media.Animation;

    /// <summary>
    /// ExportSchDxfDwgControl.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportSchDxfDwgControl : UserControl
    {
        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExportSchDxfDwgControl()
        {
            // Builds the element tree from the paired XAML; without this call the control shows
            // nothing.
            this.InitializeComponent();
        }
        #endregion

    }
}
