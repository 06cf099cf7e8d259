using System.Globalization;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Schematic scale dialog (in no file of the first commit; IFactory.CreateChangeSchematicScaleDialog, opened by 064's
    /// ScaleSchematicCommand): asks for the new size in percent. OK takes a number only; the command checks its range.
    /// </summary>
    public partial class ChangeSchematicScaleDialog : CustomWindow_RenranoWindow, IChangeSchematicScaleDialog
    {
        public ChangeSchematicScaleDialog()
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Menus.Menu_ResizeSchematic);
            SizePercent = 100;
        }

        public double SizePercent { get; set; }

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!double.TryParse(ctlSizePercent.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double percent))
            {
                return false;
            }
            SizePercent = percent;
            return base.DoOk();
        }

        protected override void OnContentRendered(System.EventArgs e)
        {
            base.OnContentRendered(e);
            ctlSizePercent.Text = SizePercent.ToString(CultureInfo.CurrentCulture);
            ctlSizePercent.SelectAll();
            ctlSizePercent.Focus();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
