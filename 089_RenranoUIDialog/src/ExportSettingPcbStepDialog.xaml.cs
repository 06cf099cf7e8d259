using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportSettingPcbStepDialog.xaml の相互作用ロジック
    /// </summary>
    public class ExportSettingPcbStepDialog : RenranoWindow, IDisposable, IDialog, IFactoryProduct, IExportSettingPcbStepDialog, System.Windows.Markup.IComponentConnector
    {
        private readonly ExportPcbStepSetting config;
        ExportPcbStepViewModel dataSource;
        bool _contentLoaded;

        public ExportSettingPcbStepDialog(ExportPcbStepSetting setting)
        {
            this.InitializeComponent();
            this.config = setting;
            this.DataContext = this.dataSource = new ExportPcbStepViewModel();
            this.dataSource.Update(setting);
        }

        void IDisposable.Dispose()
        {
            this.DataContext = null;
            dataSource.SafeDispose();
            dataSource = null;
            this.DeepDispose();
        }

        public override bool DoOk()
        {
            return false;
        }

        protected override bool IsSaveWindowPosition { get => false; }

        private void _import_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                var _temp = new ModelImporter<ExportPcbStepSetting>(FileDialog.CreateOpenExportSettingPcbStepFileDialog).Import();
                if (_temp == null) return;

                this.dataSource.Update(_temp);
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.XML_import_done), MessageDialog_CaptionType.Information);
             }
            catch (Exception _exception)
            {
                _exception.Trap_ShowMessage();
            }
        }

        private void _export_button_click(object sender, RoutedEventArgs e)
        {
            try
            {
                var _config = this.dataSource.OutputSetting();

                if (new ModelExporter<ExportPcbStepSetting>(FileDialog.CreateSaveExportSettingPcbStepFileDialog).Export(_config) == false) return;

                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Message218), MessageDialog_CaptionType.Information);
             }
            catch (Exception _exception)
            {
                _exception.Trap_ShowMessage();
            }
        }

        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            ExportPcbStepSetting _config = this.dataSource.OutputSetting();
            this.config.Update(_config);

            DialogResult = true;
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1644:FxCop Cleanliness Rules", Justification = "Generated from xaml")]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            var resourceLocater = new Uri("/Renrano.UI.Dialog;component/dialog/exportsettingpcbstepdialog.xaml", UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
       }
            
        /// <summary>
        /// Connect
        /// </summary>
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated from xaml")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated from xaml")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 1:
                
            #line 17 "../../../Renrano.UI.Dialog/Dialog/ExportSettingPcbStepDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._import_button_click);
            
            #line default
            #line hidden
            return;
            case 2:
            
            #line 66 "../../../Renrano.UI.Dialog/Dialog/ExportSettingPcbStepDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._export_button_click);
            
            #line default
            #line hidden
            return;
            case 3:
            
            #line 68 "../../../Renrano.UI.Dialog/Dialog/ExportSettingPcbStepDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._ok_button_click);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 70 "../../../Renrano.UI.Dialog/Dialog/ExportSettingPcbStepDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._cancel_button_click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
    }
}

// ***** ViewModel ***** 
sealed class ExportPcbStepViewModel : ExportStepSettings
{
    public void Update(IExportStepSetting config)
    {
        BoardHeight = config.BoardHeight;
        ExportPcb3dBody = config.ExportPcb3dBody;
        ExportLib = config.ExportLib;
        ExportDrill = config.ExportDrill;
        ExportVia = config.ExportVia;
        LimitLibHeight = config.LimitLibHeight;
        LimitDrillSize = config.LimitDrillSize;
        StepSchemaType = config.StepSchemaType.ToEnum<Renrano.UI.Dialog.StepSchemaType>();
    }

    public ExportPcbStepSetting OutputSetting()
    {
        return new ExportPcbStepSetting(this.BoardHeight,
                                this.ExportPcb3dBody,
                                this.ExportLib,
                                this.ExportDrill,
                                this.ExportVia,
                                this.LimitLibHeight,
                                this.LimitDrillSize,
                                this.StepSchemaType.ToString());
    }
}
