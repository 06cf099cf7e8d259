/*
 * A content control that shows diff marks in a list and owns a DiffMarkViewModel, which it sets as
 * the DataContext of ctlRoot. It has two dependency properties. SelectedDiffMarkCommand is
 * executed with the selected mark on double-click. Changing DiffMarkSource copies its items into
 * the view model's collection. Each change of either property is raised again as a bubbling routed
 * event. SaveCsv asks for a path, writes the list's contents as CSV and opens the file when the
 * export succeeds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.PCB;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Log;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Renrano.Type;
using System.Collections;
using Renrano.Resources;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Renrano.Data.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using System.Diagnostics;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Builder;
using Renrano.Utility.Security;
using Renrano.Interface;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
{ 
    /// <summary>
    /// SelectedDiffMarkControl.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectedDiffMarkControl : ContentControl, IDisposable
    {
        /// <summary>
        /// Despite its name, the change callback only raises SelectedDiffMarkCommandChangedEvent
        /// with the old and new command.
        /// </summary>
        public static readonly DependencyProperty SelectedDiffMarkCommandProperty = DependencyProperty.Register(nameof(SelectedDiffMarkCommand), typeof(ICommand), typeof(SelectedDiffMarkControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_import_file_open_command_changed));
        public static readonly RoutedEvent SelectedDiffMarkCommandChangedEvent = EventManager.RegisterRoutedEvent(nameof(SelectedDiffMarkCommandChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(SelectedDiffMarkControl));

        private DiffMarkViewModel _vm;

        public ICommand SelectedDiffMarkCommand
        {
            get => (ICommand)GetValue(SelectedDiffMarkCommandProperty);
            set => SetValue(SelectedDiffMarkCommandProperty, value);
        }

        private static void _on_import_file_open_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (SelectedDiffMarkControl)d;
            var args = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, SelectedDiffMarkCommandChangedEvent);
            control._on_import_file_open_command_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<ICommand> SelectedDiffMarkCommandChanged
        {
            add
            {
                AddHandler(SelectedDiffMarkCommandChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedDiffMarkCommandChangedEvent, value);
            }
        }

        /// <summary>
        /// Virtual so a derived control can react to a new command. The default only raises the
        /// routed event.
        /// </summary>
        protected virtual void _on_import_file_open_command_changed(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent(e);
        }

        public IEnumerable<IDiffMark> DiffMarkSource
        {
            get => (IEnumerable<IDiffMark>)GetValue(DiffMarkSourceProperty);
            set => SetValue(DiffMarkSourceProperty, value);
        }
        public static readonly DependencyProperty DiffMarkSourceProperty = DependencyProperty.Register(nameof(DiffMarkSource), typeof(IEnumerable<IDiffMark>), typeof(SelectedDiffMarkControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_diffmark_source_changed));
        public static readonly RoutedEvent DiffMarkSourceChangedEvent = EventManager.RegisterRoutedEvent(nameof(DiffMarkSourceChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<IEnumerable<IDiffMark>>), typeof(SelectedDiffMarkControl));

        private static void _on_diffmark_source_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (SelectedDiffMarkControl)d;
            var args = new RoutedPropertyChangedEventArgs<IEnumerable<IDiffMark>>((IEnumerable<IDiffMark>)e.OldValue, (IEnumerable<IDiffMark>)e.NewValue, DiffMarkSourceChangedEvent);
            control._on_diffmark_source_changed(args);
        }

        public event RoutedPropertyChangedEventHandler<IEnumerable<IDiffMark>> DiffMarkSourceChanged
        {
            add
            {
                AddHandler(DiffMarkSourceChangedEvent, value);
            }
            remove
            {
                RemoveHandler(DiffMarkSourceChangedEvent, value);
            }
        }

        /// <summary>
        /// Only assigning a new DiffMarkSource triggers this copy. Items added to the same sequence
        /// afterwards are not picked up, and a null source leaves the list empty.
        /// </summary>
        protected virtual void _on_diffmark_source_changed(RoutedPropertyChangedEventArgs<IEnumerable<IDiffMark>> e)
        {
            _vm.Nodes.Value.Clear();
            if (e.NewValue != null)
            {
                foreach (var item in e.NewValue) _vm.Nodes.Value.Add(item);
            }
            RaiseEvent(e);
        }

        public SelectedDiffMarkControl()
        {
            // The view model must exist before InitializeComponent. A DiffMarkSource set from
            // markup fires the change callback, and that callback uses _vm.
            _vm = new DiffMarkViewModel(); //VMの初期化
            InitializeComponent();
            ctlRoot.DataContext = _vm;
        }

        public void Dispose()
        {
            _vm.SafeDispose();
        }

        public void SaveCsv(string default_file_name)
        {
            _save_diff(default_file_name);
        }

        private void _listviewex_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A double-click with no selection does nothing; a null command is skipped as
                // well.
                if (_vm.SelectedNode.Value == null) return;
                SelectedDiffMarkCommand?.Execute(_vm.SelectedNode.Value);
            }
            catch (Exception ex)
            {
                // Exceptions from the command are shown as messages instead of leaving the mouse
                // handler.
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _save_diff(string default_file_name)
        {
            // The builder starts from the stored CSV configuration, and the dialog may change its
            // FS and Encoding.
            var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            string file = _select_export_file_path(builder, default_file_name);
            // An empty path means the dialog was cancelled, so nothing is written.
            if (string.IsNullOrEmpty(file)) return;

            WpfUtility.ListViewContentToCsvFormat(ctlList, builder);
            //エクスポート
            if (builder.ExportCSVFile(file))
            {
                // The file is opened only when ExportCSVFile reports success.
                Renrano.Utility.IO.Process.Start(file, null);
            }
        }

        private string _select_export_file_path(CSVBuilder builder, string default_file_name)
        {
            // The dialog is preset with the builder's FS and Encoding. On OK, the chosen values
            // are written back to the builder so the export uses them.
            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                dialog.FileName = default_file_name;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //設定情報を更新
                    builder.Encoding = dialog.Encoding;
                    builder.FS = dialog.FS;

                    return dialog.FileName;
                }
            }
            // Reached on cancel or any result other than OK; the caller treats the empty string as
            // no file.
            return string.Empty;
        }
    }
}
