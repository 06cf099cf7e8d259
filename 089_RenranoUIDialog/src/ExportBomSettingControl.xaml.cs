/*
 * Settings panel hosted in a Grid whose DataContext is assigned from outside. Each time the
 * attribute header list's selection changes, it pushes the selected items into the view model's
 * SelectedAttributes as a fresh array. On dispose it only drops the DataContext reference; it
 * never disposes the view model.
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
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using static Renrano.Utility.IO.Process;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    public partial class ExportBomSettingControl : System.Windows.Controls.Grid , IDisposable
    {
        /// <summary>
        /// このページでのViewModel設定は行いません。
        /// </summary>
        public ExportBomSettingControl() : base()
        {
            this.InitializeComponent();

            ctlAttributeHeaderList.SelectionChanged += _ctl_attribute_header_list_selection_changed;
        }

        private void _ctl_attribute_header_list_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            ExportBomSettingControlViewModel vm = this.DataContext as ExportBomSettingControlViewModel;

            // When no DataContext is set yet, or it is another type, the selection change is
            // ignored.
            if (vm == null) return;

            //選択されたアイテムを代入
            vm.SelectedAttributes.Value = ctlAttributeHeaderList.SelectedItems.OfType<ExportBomSettingControlViewModel.AttributeItem2>().ToArray();
        }

        void IDisposable.Dispose()
        {
          // Dropping the reference before DeepDispose means this control never disposes the view
          // model; whoever owns the view model must do that.
          this.DataContext = null;
          this.DeepDispose();
        }
    }
}
