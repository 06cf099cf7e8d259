/*
 * Shows product details for one id in a WPF window, keeping a static registry keyed by id so that
 * a second request for an id whose window is still visible activates that window instead of
 * opening another. Show first tries that activation, dropping any stale invisible entry, then
 * builds a window with a fresh view model, registers it, and shows it modal or modeless. Closing a
 * registered window disposes it, and disposal removes its registry entry and releases the view
 * model. Windows built with the public constructor are never registered, so their disposal is left
 * to the caller.
 */
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class ProductDetailRSDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IProductDetailRSDialog
    {

        /// <summary>
        /// Set by either construction path and cleared to null by Dispose.
        /// </summary>
        protected ProductDetailRSViewModel ProductViewModel;

        #region STATIC

        static object _static_instance_lock = new object();
        /// <summary>
        /// Holds at most one window per id and is read and written only under
        /// _static_instance_lock.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, ProductDetailRSDialog> _static_dialogs = new Dictionary<string, ProductDetailRSDialog>();

        /// <summary>
        /// Returns true only when a registered window is still visible and was activated. A hidden
        /// entry is removed here so the later Add in Show does not fail on a duplicate key.
        /// </summary>
        private static bool _dialog_activate(string rs_id)
        {
            if (rs_id.IsEmpty()) return false;
            lock (_static_instance_lock)
            {
                var instance = _static_dialogs.At(rs_id);
                if (instance != null)
                {
                    if (instance.IsVisible)
                    {
                        instance.Activate();
                        return true;
                    }
                    else
                        _static_dialogs.Remove(rs_id);
                }
            }
            return false;
        }

        public static void ShowDialog(string rs_id)
        {
            Show(rs_id, true);   
        }

        public static void Show(string rs_id, bool modal = false)
        {
            if (rs_id.IsEmpty()) return;

            if (_dialog_activate(rs_id)) return;

            var d = new ProductDetailRSDialog();
            // This path passes null importable attributes and does not subscribe to
            // PropertyChanged, so a "DialogResult" notification does not close these windows.
            d.ProductViewModel = new ProductDetailRSViewModel(rs_id, null);
            d.DataContext = d.ProductViewModel;

            lock (_static_instance_lock)
            {
                _static_dialogs.Add(rs_id, d);
            }
            // ShowDialog blocks until the window closes, while Show returns at once.
            if (modal) d.ShowDialog();
            else d.Show();
        }

        #endregion STATIC


        internal ProductDetailRSViewModel ViewModel => ProductViewModel;


        /// <summary>
        /// Not added to the registry, so OnClosed will not dispose a window built this way.
        /// </summary>
        public ProductDetailRSDialog(string rs_id, string[] importable_attributes)
        {
            InitializeComponent();

            ProductViewModel = new ProductDetailRSViewModel(rs_id, importable_attributes);
            ProductViewModel.PropertyChanged += _vm_PropertyChanged;
            this.DataContext = ProductViewModel;
        }

        ProductDetailRSDialog()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Removes the registry entry by the view model's id, using the empty key when RSID is
        /// null, then detaches and disposes the view model and the window's content.
        /// </summary>
        void IDisposable.Dispose()
        {
            var vm = ProductViewModel;
            if (vm != null)
            {
                lock (_static_instance_lock)
                {
                    if (_static_dialogs.Values.Contains(this))
                    {
                        var rs_id = ProductViewModel.RSID ?? string.Empty;
                        _static_dialogs.Remove(rs_id);
                    }
                }
            }
            DataContext = null;

            ProductViewModel.SafeDispose();

            ProductViewModel = null;
            this.DeepDispose();
        }


        /// <summary>
        /// Setting DialogResult to true ends a modal window with a positive result.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DialogResult")
            {
                DialogResult = true;
            }
        }


        /// <summary>
        /// The Contains check keeps windows outside the registry from being disposed on close.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            lock (_static_instance_lock)
            {
                if (_static_dialogs.Values.Contains(this))
                    this.SafeDispose();
            }
        }


        private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }

        /// <summary>
        /// While the price popup is open, Enter only closes it and is marked handled; otherwise the
        /// key reaches the base handling unchanged.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        var vm = ProductViewModel;
                        if (vm != null)
                        {
                            if (ProductViewModel.IsPricePopuped)
                            {
                                ProductViewModel.IsPricePopuped = false;
                                e.Handled = true;
                            }
                        }
                    }
                    break;
            }
            base.OnKeyDown(e);
        }

        public static void TestingMockup()
        {
            Show("IS0KTC1203X1CJ100A-C2933129", false);
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cancel is always allowed and simply closes the window.
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Routes through the OK command so that the command bindings decide what happens; the
        /// false return is fixed.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        #region IDialog

        /// <summary>
        /// Forwards the interface's result to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get => this.DialogResult; set => this.DialogResult = value; }
        #endregion IDialog
    }
}
