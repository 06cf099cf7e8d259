using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Reactive.Bindings;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The CPM browser panels the CPM dialogs' pages hold (in no file of the first commit), written in their plainest
    /// form over the first-commit CpmBrowserViewModel: the CPM web service's page in the embedded browser, with the
    /// dialog's own commands below it (bound on the dialog's view model, labelled with their names). The item the page
    /// reports as selected is handed to the view model's SelectProjectEntity, on which the dialogs close. The service's
    /// page addresses are in no file: each panel opens the workspace address of the service's root.
    /// </summary>
    public abstract class CpmQBrowserPanel : Grid, IReloadable, IDisposable
    {
        private readonly QBrowser _browser = new QBrowser();
        private CpmBrowserViewModel _vm;

        protected CpmQBrowserPanel(params string[] commands)
        {
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Children.Add(_browser);

            var buttons = new WrapPanel { HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(4) };
            foreach (var command in commands)
            {
                var button = new Button { Content = command, MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
                button.SetBinding(Button.CommandProperty, new Binding(command));
                buttons.Children.Add(button);
            }
            SetRow(buttons, 1);
            Children.Add(buttons);

            _vm = new CpmBrowserViewModel(_browser, Dispatcher, string.Empty, new Dictionary<string, string>());
            _vm.SelectItem.Subscribe(_hand_on_selected);
            Loaded += _loaded;
            DataContextChanged += _vm.EventDataContextChanged;
        }

        public void Reload()
        {
            _vm?.EventLoaded(this, new RoutedEventArgs());
        }

        private void _loaded(object sender, RoutedEventArgs e)
        {
            _vm.InitializeQbrowserControl();
            _vm.EventLoaded(sender, e);
        }

        /// <summary>
        /// Sets the view model's SelectProjectEntity (each CPM dialog's view model holds one under that name).
        /// </summary>
        private void _hand_on_selected(CpmEntity entity)
        {
            if (entity == null) return;
            var target = DataContext?.GetType().GetProperty("SelectProjectEntity")?.GetValue(DataContext) as IReactiveProperty;
            if (target != null)
            {
                target.Value = entity;
            }
        }

        void IDisposable.Dispose()
        {
            Loaded -= _loaded;
            if (_vm != null)
            {
                DataContextChanged -= _vm.EventDataContextChanged;
                _vm.SafeDispose();
                _vm = null;
            }
            _browser.Dispose();
        }
    }

    /// <summary>CAD project choice (CpmSelectProjectDialog, CpmExplorerProjectDialog, CpmDownloadProjectControl).</summary>
    public class CpmQBrowserSelectCadProjectPanel : CpmQBrowserPanel
    {
        public CpmQBrowserSelectCadProjectPanel() : base("OpenLocalProjectCommand", "ReloadCommand", "CancelCommand") { }
    }

    /// <summary>CPM project choice or a new folder (CpmCreateProjectDialog).</summary>
    public class CpmQBrowserSelectCpmProjectAndCreateCpmProjectPanel : CpmQBrowserPanel
    {
        public CpmQBrowserSelectCpmProjectAndCreateCpmProjectPanel() : base("SelectFolderCommand", "ReloadCommand", "CancelCommand") { }
    }

    /// <summary>Save target choice (CpmSaveAsProjectDialog).</summary>
    public class CpmQBrowserSelectAllProjectAndCreateCpmProjectPanel : CpmQBrowserPanel
    {
        public CpmQBrowserSelectAllProjectAndCreateCpmProjectPanel() : base("LocalSaveCommand", "ReloadCommand", "CancelCommand") { }
    }

    /// <summary>Export file choice in the export folder its data context names (CpmSelectExportFileDialog).</summary>
    public class CpmQBrowserSelectExportFilePanel : CpmQBrowserPanel
    {
        public CpmQBrowserSelectExportFilePanel() : base() { }
    }

    /// <summary>CPM project choice for an upload (CpmUploadProjectControl).</summary>
    public class CpmQBrowserSelectCpmProjectAndCreateProjectPanel : CpmQBrowserPanel
    {
        public CpmQBrowserSelectCpmProjectAndCreateProjectPanel() : base("ReloadCommand") { }
    }
}
