/*
 * Code-behind for the main window. It ties a GridViewSortHelper to the result list and copies the
 * selected files to the clipboard as a file drop list. It shows or hides the watermark over the
 * query box, based on keyboard focus in the query or search control and on the view model's
 * Keyword. When the DataContext is a MainViewModel, construction ends by starting its first
 * Search.
 */
using MahApps.Metro.Controls;
using Microsoft.Win32;
using Renrano.Eye.Utility;
using Renrano.Eye.Utility.Wpf;
using Renrano.UI.Eye.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Renrano.UI.Eye
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        GridViewSortHelper m_helper;
        public MainWindow()
        {
            InitializeComponent();
            m_helper = new GridViewSortHelper(this.ctlList);
            m_helper.AutoRegistHandler();


            ctlQuery.IsKeyboardFocusWithinChanged += CtlQuery_IsKeyboardFocusWithinChanged;
            ctlSearch.IsKeyboardFocusWithinChanged += CtlQuery_IsKeyboardFocusWithinChanged;


            // The DataContext is already set once InitializeComponent has run. If it is not a
            // MainViewModel, no initial search is started.
            if (!(this.DataContext is MainViewModel vm)) return;
            vm.Search();
        }



        /// <summary>
        /// CanExecute starts false, so the command stays disabled unless at least one row is
        /// selected.
        /// </summary>
        private void ClipCommandExecIfFileSelected(object sender, CanExecuteRoutedEventArgs e)
        {
            var items = ctlList.SelectedItems;
            if (items == null) return;
            if (items.Count <= 0) return;
            e.CanExecute = true;
        }
        private void ClipCommandExec(object sender, ExecutedRoutedEventArgs e)
        {
            var files = new StringCollection();
            var names = new List<string>();
            foreach (var item in ctlList.SelectedItems.OfType<ViewModel.File>())
            {
                files.Add(item.Path);
                names.Add(item.Name);
            }
            // Clipboard failures are swallowed. Flush keeps the file list on the clipboard after
            // the application exits.
            try
            {
                Clipboard.Clear();
                Clipboard.SetFileDropList(files);
                Clipboard.Flush();
            }
            catch (Exception)
            {
            }
        }

        private void CtlQuery_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(this.DataContext is MainViewModel)) return;
            // Gaining focus hides the watermark at once. Losing focus is deferred to Input
            // priority so that a move between the query and search controls can finish first.
            if ((bool)e.NewValue) HideWatermark();
            else Dispatcher.BeginInvoke((Action)WatermarkChangedUnfocus, System.Windows.Threading.DispatcherPriority.Input);
        }

        private void WatermarkChangedUnfocus()
        {
            if (ctlQuery.IsKeyboardFocusWithin == true) return;
            if (ctlSearch.IsKeyboardFocusWithin == true) return;
            // The text box is refreshed from the bound Keyword before the watermark is decided, so
            // any text that never reached the source is dropped.
            ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
            HideWatermark();
        }

        private void HideWatermark()
        {
            if (!(this.DataContext is MainViewModel vm)) return;
            // The watermark is visible only when neither control has focus and Keyword is empty.
            if (ctlQuery.IsKeyboardFocusWithin == true
                || ctlSearch.IsKeyboardFocusWithin == true
                || (!string.IsNullOrEmpty(vm.Keyword))) 
            {
                ctlWatermark.Visibility = Visibility.Collapsed;
            }
            else ctlWatermark.Visibility = Visibility.Visible;
        }
    }
}
