/*
 * Keeps one modeless scale window per sheet in a static dictionary keyed by the sheet's Shadow.
 * DoOpen activates a visible existing window or else creates and shows a new one. DoClose removes
 * the entry and closes its window, and SetVisibility shows or collapses it. On OK the dialog reads
 * the axis boxes and the mode, parses the typed number in the current culture, and runs the
 * matching scale command on the sheet. It then returns false, so the window stays open for further
 * changes. Closing removes the dictionary entry only when the entry still refers to this window.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Library scale tool of a schematic sheet (in no file of the first commit; IFactory.ChangeScaleDialog_DoOpen from
    /// 064's ChangeLibraryScaleCommand, hidden, shown and closed with its sheet by 090). One modeless window per sheet,
    /// kept as RelativeMoveDialog keeps its own. OK scales the selection itself through the sheet's commands, by a
    /// size (in the sheet's unit) or a percent, on the axes chosen, and stays open; Cancel closes it.
    /// </summary>
    public partial class ChangeScaleDialog : CustomWindow_RenranoWindow, IChangeScaleDialog
    {
        private static readonly Dictionary<string, ChangeScaleDialog> _instances = new Dictionary<string, ChangeScaleDialog>();

        public static ChangeScaleDialog GetInstance(IDataCoreInfoBase window)
        {
            // A null sheet gives null without any lookup.
            return window != null ? _instances.At(window.Shadow) : null;
        }

        public static void DoOpen(IDataCore window)
        {
            if (window == null)
            {
                return;
            }
            var dialog = _instances.At(window.Shadow);
            // Only a visible window is reused. Otherwise a new window is created and stored under
            // the same Shadow.
            if (dialog?.IsVisible == true)
            {
                dialog.Activate();
                return;
            }
            _instances[window.Shadow] = new ChangeScaleDialog(window);
            _instances[window.Shadow].Show();
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
            {
                return;
            }
            var dialog = _instances.At(window.Shadow);
            // The entry is removed before Close, so OnClosed finds no matching entry to remove.
            _instances.Remove(window.Shadow);
            dialog?.Close();
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            var dialog = GetInstance(window);
            if (dialog != null)
            {
                dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private readonly IDataCore _window;

        public ChangeScaleDialog(IDataCore window)
        {
            InitializeComponent();
            _window = window;
            // Defaults are both axes checked, percent mode and 100 percent. The unit text comes
            // from the sheet's schematic environment.
            Title = LM.GetResource(LM.Message.Renrano_);
            CurrentUnit = window.SchematicEnvironment.Unit.ToString();
            IsHorizontal = true;
            IsVirtical = true;
            SizePercent = 100;
            ctlUnit.Text = CurrentUnit;
            ctlHorizontal.IsChecked = IsHorizontal;
            ctlVirtical.IsChecked = IsVirtical;
            ctlPercentMode.IsChecked = true;
            ctlPercent.Text = SizePercent.ToString(CultureInfo.CurrentCulture);
        }

        public string CurrentUnit { get; set; }

        public bool IsHorizontal { get; set; }

        public bool IsSizeNumeric { get; set; }

        public bool IsVirtical { get; set; }

        public long SizeNumeric { get; set; }

        public double SizePercent { get; set; }

        /// <summary>
        /// This window's size is not saved.
        /// </summary>
        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            IsHorizontal = ctlHorizontal.IsChecked == true;
            IsVirtical = ctlVirtical.IsChecked == true;
            // Numeric mode applies only when ctlNumericMode is checked; any other state scales by
            // percent.
            IsSizeNumeric = ctlNumericMode.IsChecked == true;
            if (IsSizeNumeric)
            {
                // Text that does not parse returns false with no command run and the properties
                // from the last OK left as they were.
                if (!double.TryParse(ctlNumeric.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double size))
                {
                    return false;
                }
                // SomeUnit2Du converts the typed size from CurrentUnit into the long SizeNumeric
                // that the numeric command takes.
                SizeNumeric = UnitConverterD.SomeUnit2Du(CurrentUnit, size);
                _window.CommandManager.Commands.ChangeSelectedLibrarysScaleAtNumeric.Exucecute(SizeNumeric, IsHorizontal, IsVirtical);
            }
            else
            {
                if (!double.TryParse(ctlPercent.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double percent))
                {
                    return false;
                }
                // Text 150 runs the percent command with 150 on whichever axes are checked.
                SizePercent = percent;
                _window.CommandManager.Commands.ChangeSelectedLibrarysScaleAtPercent.Exucecute(SizePercent, IsHorizontal, IsVirtical);
            }
            // OK leaves the window open after scaling, in both modes.
            return false;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // Compared by reference, so a closed old window never removes a newer window
            // registered under the same Shadow.
            if (_instances.At(_window.Shadow) == this)
            {
                _instances.Remove(_window.Shadow);
            }
            base.OnClosed(e);
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
