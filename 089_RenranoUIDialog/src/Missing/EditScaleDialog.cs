using System;
using System.Globalization;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Scale editor (in no file of the first commit; IFactory.CreateEditScaleDialog): OK takes numerator / denominator
    /// only when Scale.CreateScale accepts them (FixScale).
    /// </summary>
    public partial class EditScaleDialog : CustomWindow_RenranoWindow, IEditScaleDialog, IDisposable
    {
        public EditScaleDialog()
        {
            InitializeComponent();
            Title = LM.GetResource(LM.String.Str_ScaleSetting);
        }

        public Scale FixScale { get; private set; }

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!double.TryParse(ctlNumerator.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double numerator)
                || !double.TryParse(ctlDenominator.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double denominator))
            {
                return false;
            }
            var scale = Scale.CreateScale(numerator, denominator);
            if (scale == null)
            {
                return false;
            }
            FixScale = scale;
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }
}
