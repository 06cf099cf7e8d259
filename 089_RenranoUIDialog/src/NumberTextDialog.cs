/*
 * Asks the user for a whole number within a minimum and maximum, showing a message text under a
 * caption. Value reads and writes the input control's decimal value as a long, and both
 * INumberTextDialog interfaces forward to it. On its first text size change, the window sizes
 * itself around the text and the buttons, then unhooks the handler. It does not save its size or
 * position.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Interface;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    using static System.Linq.Enumerable;
    using static System.Math;

    /// <summary>
    ///   NumberTextDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class NumberTextDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.INumberTextDialog, Renrano.Utility.Interface.INumberTextDialog
    {
        public NumberTextDialog(string messageBoxText, string caption, long value, long minValue, long maxValue, bool enableDecimal = false)
        {
            InitializeComponent();

            this.ctlOk.Click += (sender, e) => DoOk();
            this.ctlCancel.Click += (sender, e) => DoCancel();
            this.ctlText.SizeChanged += this.ctlText_SizeChanged;
            this.Title = caption;
            this.ctlText.Text = messageBoxText;

            this.ctlInput.FixedValue = value;
            this.ctlInput.MinValue = minValue;
            this.ctlInput.MaxValue = maxValue;
            this.ctlInput.EnableDecimal = enableDecimal;
            // Focus is set once the window has loaded, so typing goes straight into the input.
            this.Loaded += (sender, e) => this.ctlInput.Focus();
            this.DataContext = this;
        }

        public long Value
        {
            // The cast truncates toward zero, so 12.7 reads as 12; reading a null value through
            // .Value throws.
            get => (long)this.ctlInput.FixedValue.Value;
            set => this.ctlInput.FixedValue = (decimal?)value;
        }

        #region IDialog メンバー

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        #endregion

        #region INumberTextDialog メンバー

        long Renrano.Utility.Interface.INumberTextDialog.Value
        {
            get => Value;
            set => Value = value;
        }

        #endregion

        private void ctlText_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var buttons = new Button[] { this.ctlOk, this.ctlCancel }.Where(button => button.ActualWidth > 0);

            // Counts only buttons that have already been laid out; two 80-wide buttons give
            // 80*2+10 = 170.
            var buttons_w = buttons.First().ActualWidth * buttons.Count() + 10 * (buttons.Count() - 1);
            var width = Math.Max(buttons_w, e.NewSize.Width);
            var width_tmp = this.Width;

            // The wider of the buttons and the text sets the width; text 300 wide against buttons
            // 170 wide gives a window width of 390.
            this.Width = width + 90;
            this.Height = e.NewSize.Height + buttons.First().Height + 120;
            this.MinWidth = this.Width;
            // The height derived from the text is replaced by a fixed 140, and MinHeight follows
            // it.
            this.Height = 140;
            this.MinHeight = this.Height;

            // Moves the window left by half its growth so it stays centred; growing from 300 to
            // 390 shifts it 45 left.
            this.Left -= (this.Width - width_tmp) * 0.5;

            // Unsubscribing makes this sizing run only once.
            this.ctlText.SizeChanged -= this.ctlText_SizeChanged;
        }

        protected override bool IsSaveWindowSize
        {
            get => false;
        }

        protected override bool IsSaveWindowPosition
        {
            get => false;
        }
    }
}
