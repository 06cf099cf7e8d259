using System;
using System.Globalization;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Board comparison option of the diff dialog (in no file of the first commit; DiffViewModel's setting command
    /// opens it with the current option and takes Result after OK): aperture size and structure area threshold of the
    /// image comparison (DiffCaptureOption). OK takes whole numbers only.
    /// </summary>
    public partial class DiffPcbOptionDialog : CustomWindow_RenranoWindow, IDiffPcbOptionDialog
    {
        public DiffPcbOptionDialog(DiffPcbOptionDialogArg arg)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            Result = arg;
            ctlApertureSize.Text = arg.ApertureSize.ToString(CultureInfo.CurrentCulture);
            ctlStructuerAreaThreshHold.Text = arg.StructuerAreaThreshHold.ToString(CultureInfo.CurrentCulture);
        }

        public DiffPcbOptionDialogArg Result { get; private set; }

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!int.TryParse(ctlApertureSize.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int aperture)
                || !int.TryParse(ctlStructuerAreaThreshHold.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int threshold))
            {
                return false;
            }
            Result = new DiffPcbOptionDialogArg(aperture, threshold);
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }

    /// <summary>
    /// The board comparison option DiffViewModel keeps, stores and hands to DiffCaptureOption (in no file of the first
    /// commit).
    /// </summary>
    public sealed class DiffPcbOptionDialogArg
    {
        public DiffPcbOptionDialogArg(int apertureSize, int structuerAreaThreshHold)
        {
            ApertureSize = apertureSize;
            StructuerAreaThreshHold = structuerAreaThreshHold;
        }

        public int ApertureSize { get; }

        public int StructuerAreaThreshHold { get; }
    }
}
