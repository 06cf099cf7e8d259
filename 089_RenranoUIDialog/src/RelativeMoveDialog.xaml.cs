/*
 * Keeps one relative-move window per Shadow key of a data core in a static dictionary and wires
 * that window's buttons and commands to a SchRelativeMoveViewModel. DoOpen brings an already
 * visible window to the front or builds and shows a new one. DoClose closes the window and forgets
 * it. SetVisibility shows or collapses the window and drops entries whose window is no longer
 * usable. Inside a window, Move and Cancel are routed commands bound on the window itself, and
 * Move is enabled only when the typed values describe a nonzero move. Closing the window saves the
 * view model's UI state.
 */
using Prism.Commands;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class RelativeMoveDialog : RenranoWindow, IRelativeMoveDialog
    {
        /// <summary>
        /// Shared by every dialog, keyed by Shadow string, so two cores with the same Shadow map to
        /// the same entry.
        /// </summary>
        private static Dictionary<string, RelativeMoveDialog> _instances = new Dictionary<string, RelativeMoveDialog>();

        /// <summary>
        /// Returns null for a null window or an unknown Shadow; a stored dialog is returned even if
        /// it is hidden or closed.
        /// </summary>
        public static RelativeMoveDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window != null && _instances.ContainsKey(window.Shadow))
            {
                return _instances[window.Shadow];
            }

            return null;
        }

        public static void DoOpen(IDataCore window)
        {
            if (window == null)
            {
                return;
            }

            // The array holds exactly one key, so the loop body runs once; in DoOpen both branches
            // end the call.
            foreach (var shadow in new[] { window.Shadow })
            {
                var dialog = _instances.At(shadow);
                // A stored dialog that is not visible is not reused: the else branch overwrites
                // the entry with a new window.
                if (dialog?.IsVisible == true)
                {
                    dialog.Activate();
                    return;
                }
                else
                {
                    _instances[shadow] = new RelativeMoveDialog(window);
                    _instances[shadow].Show();
                    return;
                }
            }
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
            {
                return;
            }

            foreach (var shadow in new[] { window.Shadow })
            {
                var dialog = _instances.At(shadow);
                if (dialog == null)
                {
                    continue;
                }

                // Closing raises OnClosing, which saves the view model's UI state before the entry
                // is removed.
                dialog.Close();
                _instances[shadow] = null;
                _instances.Remove(shadow);
            }

        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
            {
                return;
            }

            foreach (var shadow in new[] { window.Shadow })
            {
                var dialog = _instances.At(shadow);
                if (dialog == null)
                {
                    continue;
                }

                try
                {
                    // A zero Hwnd is treated as a dead window, so the entry is dropped instead of
                    // being shown; any exception below is handled the same way.
                    if (dialog.Hwnd == System.IntPtr.Zero)
                    {
                        _instances[shadow] = null;
                        _instances.Remove(shadow);
                        continue;
                    }

                    dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                }
                catch (System.Exception)
                {
                    _instances[shadow] = null;
                    _instances.Remove(shadow);
                    continue;
                }

            }
        }

        private SchRelativeMoveViewModel _vm;

        private RelativeMoveDialog(IDataCore window)
        {
            // The view model must exist before AddEventlisner assigns its commands and subscribes
            // to it, and DataContext is set last so bindings find those commands already in place.
            this.InitializeComponent();
            this._vm = new SchRelativeMoveViewModel(window);
            this.AddEventlisner();

            this.DataContext = _vm;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Runs after the base handler whether or not closing was cancelled.
            _vm.SaveUI();
        }

        private void AddEventlisner()
        {
            // The commands are created here and stored on the view model for binding, and the
            // CommandBindings below resolve them on this window.
            this._vm.MoveCommand = new RoutedCommand("MoveCommand", typeof(RelativeMoveDialog));
            this._vm.CancelCommand = new RoutedCommand("CancelCommand", typeof(RelativeMoveDialog));
            this.CommandBindings.Add(new CommandBinding(this._vm.MoveCommand, (s, e) => _vm.DoMove(), this.OnCanMove));
            this.CommandBindings.Add(new CommandBinding(this._vm.CancelCommand, (s, e) => this.DoCancel()));

            this.ctlXYMove.Click += this._ctl_xy_move_click;
            this.ctlLineMove.Click += this._ctl_line_move_click;
            this.Loaded += this._relativemovedialog_loaded;
            this._vm.PropertyChanged += this._vm_property_changed;
        }

        private void _ctl_xy_move_click(object sender, RoutedEventArgs e)
        {
            this._vm.ToXY();
        }

        private void _ctl_line_move_click(object sender, RoutedEventArgs e)
        {
            // The angle from the origin to (RelativeX, RelativeY) becomes the line angle before
            // the values are converted to line-distance form.
            this._vm.LineAngle = Math.Instance.GetAngleOfRightAngledTriangle(0, 0, this._vm.RelativeX, this._vm.RelativeY);
            this._vm.ToLineDistance();
        }

        private void _relativemovedialog_loaded(object sender, RoutedEventArgs e)
        {
            // Restores line mode when the view model reports it, checking the radio button and
            // converting the values to match.
            if (this._vm.IsLineMove == true)
            {
                this.ctlLineMove.IsChecked = true;
                this._vm.ToLineDistance();
            }
        }

        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SchRelativeMoveViewModel.UseCustomAngle))
            {
                // Toggling the custom angle converts the values back to XY form.
                this._vm.ToXY();
            }
        }

        private void OnCanMove(object sender, CanExecuteRoutedEventArgs args)
        {
            // In line mode, Move is enabled only when the custom angle is checked and the line
            // value is nonzero; otherwise CanExecute keeps its default.
            if (this.ctlLineMove.IsChecked.GetValueOrDefault())
            {
                if (this.ctlUseCustomAngle.IsChecked == true)
                {
                    if (this.ctlLine.Text.OrDefault(0M) != 0)
                    {
                        args.CanExecute = true;
                    }
                }
            }
            else
            {
                // In XY mode, either offset being nonzero is enough: X 0 and Y 5 enables Move,
                // while X 0 and Y 0 leaves it disabled.
                var x = this.ctlX.Text.OrDefault(0m);
                var y = this.ctlY.Text.OrDefault(0m);
                if (x != 0 || y != 0)
                {
                    args.CanExecute = true;
                }
            }
        }

        public override bool DoOk()
        {
            // OK runs the same Move command as the button, targeted at this window, and the method
            // returns false afterwards.
            this._vm.MoveCommand?.Execute(null, this);
            return false;
        }
    }
}
