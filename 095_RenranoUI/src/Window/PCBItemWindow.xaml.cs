/*
 * Hosts the PCB item list as a WPF Grid. The constructor attaches a sort helper to the list,
 * registers for messenger messages, creates the view model, binds it as DataContext and then calls
 * the AddEventListener hook. Messages are routed by target string, either to reset the last sort
 * or to save current column widths and visible-column order into the view model. Dispose passes
 * the view model to SafeDispose.
 */
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Renrano.UI.Window
{
    /// <summary>
    ///  PCBアイテムウインドウ
    /// </summary>
    public partial class PCBItemWindow : Grid, IDisposable
    {
        /// <summary>
        /// ビューモデル
        /// </summary>
        protected PCBItemWindowViewModel _vm;
        protected Messenger _messenger;

        protected GridViewSortHelper _sorter;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="parentWindow"></param>
        public PCBItemWindow(IRenranoWindow parentWindow)
        {
            // Must run first because ctlItemList, used by the sorter and the view model, is
            // created here.
            InitializeComponent();

            _sorter = new GridViewSortHelper(ctlItemList);
            _sorter.AutoRegistHandler();

            // The messenger is created before InitializeViewModel because the view model receives
            // it.
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            // These virtual calls run from the base constructor, so an override runs before a
            // derived class's constructor body.
            InitializeViewModel(parentWindow);
            DataContext = _vm;
            AddEventListener();
        }

        /// <summary>
        /// ビューモデルの初期化
        /// </summary>
        /// <param name="parentWindow"></param>
        protected virtual void InitializeViewModel(IRenranoWindow parentWindow)
        {
            _vm = new PCBItemWindowViewModel(parentWindow, ctlItemList, _messenger);
        }

        /// <summary>
        /// イベントリスナー追加
        /// </summary>
        protected virtual void AddEventListener()
        {
        }

        protected virtual void _messenger_listerner(MessageBase msg)
        {
            // Targets not listed here are ignored.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "_list_sorter_lastsort_reset":
                    _sorter.ReSetLastSort();
                    break;
                case "_ui_prerfresh":
                    this.PreSaveUI();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds CustomAttributesOrder from the grid columns in display order. Each visible
        /// column gets the next number from 0, so visible A, hidden B and visible C give A:0 and
        /// C:1. Hidden columns still have their width saved, a repeated name keeps its first
        /// number, and columns without a header model tag are skipped.
        /// </summary>
        private void PreSaveUI()
        {
            if (_vm is null) return;

            if (ctlItemList.View is not GridView gv) return;

            var index = 0;
            _vm.CustomAttributesOrder.Clear();

            foreach (var col in gv.Columns.Tap().OfType<CollapsableGridViewColumn>())
            {
                if (col.Header is not FrameworkElement fe) continue;
                if (fe.Tag is not GridViewColumnHeaderModel headerModel) continue;
                headerModel.Width = col.ActualWidth;

                if (headerModel.Visibility == Visibility.Visible && !_vm.CustomAttributesOrder.ContainsKey(headerModel.Name))
                {
                    _vm.CustomAttributesOrder.Add(headerModel.Name, index++);
                }
            }
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public virtual void Dispose()
        {
            _vm.SafeDispose(false);
        }
    }
}
