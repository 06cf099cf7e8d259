/*
 * A rule-check result window that passes its parent window to the base class and exposes its two
 * XAML result panels to AbstractRuleCheckResultWindow.
 */
using Renrano.Interface.UI.Window;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// RuleCheckResultWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class RuleCheckResultWindow : AbstractRuleCheckResultWindow
    {
        protected override AbstractRuleCheckResultPanel CtrlPcbResultPanel { get { return this.ctlPcbResultPanel; } }
        protected override AbstractRuleCheckResultPanel CtrlSchResultPanel { get { return this.ctlSchResultPanel; } }

        public RuleCheckResultWindow(IRenranoWindow parent_window)
            : base(parent_window)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the panels exposed above already exist when the
            // base setup runs.
            base._process_initialize_component();
        }
    }
}
