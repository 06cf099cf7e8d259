/*
 * Status bar panel that builds its XAML-defined content and keeps the window interface passed to
 * its constructor.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.DesignRuleBar
{
    /// <summary>
    /// NopDesignRulePanel.xaml の相互作用ロジック
    /// </summary>
    public partial class NopDesignRulePanel : System.Windows.Controls.Primitives.StatusBar
    {
        IRenranoWindow irenranoWindow;

        public NopDesignRulePanel(IRenranoWindow window)
        {
            // InitializeComponent runs before the field is assigned, so the XAML children exist
            // once construction finishes.
            InitializeComponent();
            irenranoWindow = window;
        }

        public void VisualUpdate()
        { 
        }
    }
}
