using System.CodeDom.Compiler;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class PCBNetlistSettingControl : System.Windows.Controls.StackPanel, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public PCBNetlistSettingControl()
        {
            InitializeComponent();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(StringTable.GetString(152286), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }
    }
}
