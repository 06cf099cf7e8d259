/*
 * Runs a small choice dialog for how far a port or power edit reaches. The static Create factory
 * declines to build it when there is nothing to choose, and it enables only the options whose
 * counts are positive. The OK command turns the checked option into the ReplaceSameNet and
 * ReplaceSameForm flags, which stay readable after the dialog closes.
 */
using Renrano;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class PortAndPowerReplaceDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPortAndPowerReplaceDialog
    {
        PortAndPowerReplaceViewModel _model = null!;

        public bool ReplaceSameNet { get; private set; } = false;
        public bool ReplaceSameForm { get; private set; } = false;

        /// <summary>
        /// Returns null when both counts are zero or negative, so callers can skip the dialog. For
        /// example, counts (0, 3) give a dialog with ctlSameNet disabled and ctlSameForm enabled.
        /// </summary>
        public static PortAndPowerReplaceDialog? Create(EditType type, int SameNetCount, int SameFormCount)
        {
            if (0 < SameNetCount || 0 < SameFormCount)
            {
                var v = new PortAndPowerReplaceDialog(type, SameNetCount, SameFormCount);
                // The title is passed through F with the description of type only when it is not
                // empty.
                if (!v.Title.IsEmpty())
                    v.Title = v.Title.F(type.ToDescription());

                v.ctlSameNet.IsEnabled = 0 < SameNetCount;
                v.ctlSameForm.IsEnabled = 0 < SameFormCount;

                return v;
            }
            return null;
        }

        private PortAndPowerReplaceDialog(EditType type, int SameNetCount, int SameFormCount)
        {
            this.InitializeComponent();
            this.ReplaceSameNet = false;
            this.ReplaceSameForm = false;

            this._model = PortAndPowerReplaceViewModel.LoadView();

            this.DataContext = this._model;
        }

        /// <summary>
        /// Clears the binding source before DeepDispose so the window no longer holds the view
        /// model.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.DataContext = null;

            this.DeepDispose();

            return;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            return;
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            return;
        }

        /// <summary>
        /// ctlSelected takes priority and clears both flags. Otherwise ctlSameNet wins over
        /// ctlSameForm, and when neither is checked the flags keep their earlier values, which the
        /// constructor sets to false.
        /// </summary>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (true != this.ctlSelected.IsChecked)
            {
                if (this.ctlSameNet.IsChecked == true)
                {
                    this.ReplaceSameNet = true;
                    this.ReplaceSameForm = false;
                }
                else if (this.ctlSameForm.IsChecked == true)
                {
                    this.ReplaceSameNet = false;
                    this.ReplaceSameForm = true;
                }
            }
            else
            {
                this.ReplaceSameNet = false;
                this.ReplaceSameForm = false;
            }

            // Setting DialogResult ends a dialog opened with ShowDialog and makes that call return
            // true; the cancel command below returns false instead.
            this.DialogResult = true;
            return;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            return;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
            return;
        }

        public override bool DoOk() { return false; }

        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }
    }
}
