/*
 * Grid-based panel for the spreadsheet-format BOM settings. It copies the attribute list's
 * selection into the DataContext's SelectedAttributes whenever the selection changes. It expects
 * the DataContext to be an ExcelBomViewModel assigned from outside. On dispose it clears that
 * reference without disposing the view model.
 */
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Forms;
using Interface = Renrano.Interface;
using Data = Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using static Renrano.Utility.IO.Process;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    public partial class ExportExcelFormatBomSettingControl : Grid , IDisposable
    {
        public ExportExcelFormatBomSettingControl()
        {
            this.InitializeComponent();

            ctlAttributeHeaderList.SelectionChanged += _selection_changed;
        }

        private void _selection_changed(object sender, SelectionChangedEventArgs e)
        {
            ExcelBomViewModel vm = this.DataContext as ExcelBomViewModel;

            // When the DataContext is missing or of another type, the selection change is ignored.
            if (vm == null) return;

            // Only string items survive OfType, so selected entries of any other type are silently
            // dropped from the array.
            vm.SelectedAttributes.Value = ctlAttributeHeaderList.SelectedItems.OfType<string>().ToArray();
        }

        void IDisposable.Dispose()
        {
            this.DataContext = null;
            this.DeepDispose();
        }
    }
}
