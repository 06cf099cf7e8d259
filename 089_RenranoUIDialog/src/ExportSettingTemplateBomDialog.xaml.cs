using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    // ***** 部品表(テンプレート)用 ***** 
    /// <summary>
    /// ExportSettingTemplateBomDialog.xaml の相互作用ロジック
    /// </summary>
    public class ExportSettingTemplateBomDialog : RenranoWindow, IDisposable, IDialog, IFactoryProduct, IExportSettingTemplateBomDialog, System.Windows.Markup.IComponentConnector
    {
        private readonly ExportTemplateBomListSetting config;
        ExportTemplateBomViewModel dataSource;
        bool _contentLoaded;

        public ExportSettingTemplateBomDialog(ExportTemplateBomListSetting setting)
        {
            this.config = setting;
            InitializeComponent();
            this.DataContext = this.dataSource = new ExportTemplateBomViewModel(setting);
            if (setting is Renrano.Data.ExportPcbTemplateBomListSetting)
            {
                this.Title = Renrano_.Message(LM.Type.BomSaveDialog_ExportSetting);
            }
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
                ExportTemplateBomListSetting _temp;
                if (this.config is ExportSchematicsTemplateBomListSetting)
                {
                    _temp = new ModelImporter<ExportSchematicsTemplateBomListSetting>(FileDialog.CreateOpenExportSettingSchTemplateBomFileDialog).Import();
                }
                else if (this.config is ExportPcbTemplateBomListSetting)
                {
                    _temp = new ModelImporter<ExportPcbTemplateBomListSetting>(FileDialog.CreateOpenExportSettingPcbTemplateBomFileDialog).Import();
                }
                else
                {
                    return;
                }

                if (_temp == null) return;
                this.dataSource.UpdateViewModel(_temp);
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
                ExportSchematicsTemplateBomListSetting _output = 
                    this.config as ExportSchematicsTemplateBomListSetting;
                if (_output != null)
                {
                    ExportSchematicsTemplateBomListSetting _config = new ExportSchematicsTemplateBomListSetting(this.dataSource.IsCountNoMountParts,
                                                                                        this.dataSource.IsExportNoMountLibrary,
                                                                                        this.dataSource.IsGroupingSameAttribute,
                                                                                        this.dataSource.SettingPath);

                    if (new ModelExporter<ExportSchematicsTemplateBomListSetting>(FileDialog.CreateSaveExportSettingSchTemplateBomFileDialog).Export(_config) == false) return;
                }
                else if(this.config is ExportPcbTemplateBomListSetting)
                {
                    ExportPcbTemplateBomListSetting _config = new ExportPcbTemplateBomListSetting(this.dataSource.IsCountNoMountParts,
                                                                        this.dataSource.IsExportNoMountLibrary,
                                                                        this.dataSource.IsGroupingSameAttribute,
                                                                        this.dataSource.SettingPath);

                    if (new ModelExporter<ExportPcbTemplateBomListSetting>(FileDialog.CreateSaveExportSettingPcbTemplateBomFileDialog).Export(_config) == false) return;
                }

                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Message218), MessageDialog_CaptionType.Information);
             }
            catch (Exception _exception)
            {
                _exception.Trap_ShowMessage();
            }
        }

        private void _ok_button_click(object sender, RoutedEventArgs e)
        {
            config.Update(this.dataSource.IsCountNoMountParts,
                                    this.dataSource.IsExportNoMountLibrary,
                                    this.dataSource.IsGroupingSameAttribute,
                                    this.dataSource.SettingPath);
            DialogResult = true;
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            Close();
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
            var resourceLocater = new Uri("/Renrano.UI.Dialog;component/dialog/bom/exportsettingtemplatebomdialog.xaml", UriKind.Relative);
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
                
            #line 22 "../../../../Renrano.UI.Dialog/Dialog/BOM/ExportSettingTemplateBomDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._import_button_click);
            
            #line default
            #line hidden
            return;
            case 2:
            
            #line 54 "../../../../Renrano.UI.Dialog/Dialog/BOM/ExportSettingTemplateBomDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._export_button_click);
            
            #line default
            #line hidden
            return;
            case 3:
            
            #line 56 "../../../../Renrano.UI.Dialog/Dialog/BOM/ExportSettingTemplateBomDialog.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this._ok_button_click);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 57 "../../../../Renrano.UI.Dialog/Dialog/BOM/ExportSettingTemplateBomDialog.xaml"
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
sealed class ExportTemplateBomViewModel : ExportBomSettingViewModel
{
    public ExportTemplateBomViewModel(ExportTemplateBomListSetting setting)
    {
        this.ExportPathIsVisible = false;
        this.UpdateViewModel(setting);
    }
    
    public void UpdateViewModel(ExportTemplateBomListSetting setting)
    {
        this.SettingPath = setting.SettingPath;
        this.IsCountNoMountParts = setting.IsCountNoMountParts;
        this.IsExportNoMountLibrary = setting.IsExportNoMountLibrary;
        this.IsGroupingSameAttribute = setting.IsGroupingSameAttribute;
    }
}
