/*
 * Lets the user pick a netlist format plus part and value attributes for a print setting, through
 * a view model built from that setting. OK is enabled only when all three selections are
 * non-empty, and both OK and a double-click on the list while OK is allowed make the view model
 * call SetSetting before the base OK handling.
 */
using Prism.Commands;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using static Renrano.Utility.Math;
using Renrano.Utility.Wpf;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ネットリストの設定ダイアログ
    /// </summary>
    public partial class NetlistSettingDialog : RenranoWindow, INetlistSettingDialog
    {
        /// <summary>
        /// Created in the constructor and nulled in Dispose.
        /// </summary>
        private NetlistSettingViewModel viewModel;

        public NetlistSettingDialog(AbstractPrintSetting setting)
        {
            this.InitializeComponent();

            // The names of both routed commands come from the string table, and both commands are
            // owned by this dialog type.
            this.viewModel = new NetlistSettingViewModel(setting)
            {
                OKCommand = new RoutedCommand(StringTable.GetString(71425), typeof(NetlistSettingDialog)),
                CancelCommand = new RoutedCommand(StringTable.GetString(71452), typeof(NetlistSettingDialog))
            };

            // OK's enabled state comes from CanExecuteOk; Cancel has no CanExecute handler, so WPF
            // treats it as executable.
            base.CommandBindings.Add(new CommandBinding((ICommand)viewModel.OKCommand, (sender, args) => DoOk(), OnCanExecuteOk));
            base.CommandBindings.Add(new CommandBinding((ICommand)viewModel.CancelCommand, (sender, args) => DoCancel()));

            ctlList.MouseDoubleClick += ctlList_MouseDoubleClick;

            this.DataContext = viewModel;

            // Scrolls the list so the preselected format is visible when the dialog opens.
            ctlList.ScrollIntoView(viewModel.SelectedNetlistFormat);
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk;
        }

        /// <summary>
        /// OKを実行できるかどうかを取得します。
        /// </summary>
        public override bool CanExecuteOk
        {
            get
            {
                // All three checks must pass; an empty format, an empty part attribute set or an
                // empty value attribute set disables OK.
                if (viewModel.SelectedNetlistFormat.IsEmpty())
                    return false;

                if (viewModel.SelectedPartAttributes.IsEmpty())
                    return false;

                return !viewModel.SelectedValueAttributes.IsEmpty();
            }
        }

        /// <summary>
        /// OKを呼び出します。
        /// </summary>
        public override bool DoOk()
        {
            // SetSetting runs first so the view model's choices are applied before the base OK
            // handling.
            viewModel.SetSetting();
            return base.DoOk();
        }

        private void ctlList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (CanExecuteOk)
                DoOk();
        }

        /// <summary>
        /// Drops the view model and detaches the double-click handler attached in the constructor.
        /// </summary>
        void IDisposable.Dispose()
        {
            viewModel = null;
            ctlList.MouseDoubleClick -= ctlList_MouseDoubleClick;
        }
    }
}
