/*
 * Draws a full-width highlight bar for one matrix row, shown only while the dialog config's
 * selected pin-matrix row equals its Row. An index of n puts it at Row n, Col n - 1; for n = 3 the
 * bar is on row 3, starts at column 2 and spans 15 columns.
 */
using Renrano.Data;
using System.ComponentModel;
using System.Windows;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    public class OnMouseHorizontalBorderViewModel : NodeViewModel
    {
        private PropertyChangedEventHandler _dialogConfigChanged;

        public OnMouseHorizontalBorderViewModel(int index) : base(string.Empty, index, index - 1)
        {
            // Visibility is recomputed only when the selected row index changes; other config
            // changes are ignored.
            this.DialogConfig.PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName.Equals(Data.Serialize.Config.SystemSettingDialogConfig.SelectedPinMatrixRowIndexProperty))
                {
                    this.Visibility = this.Row == this.DialogConfig.SelectedPinMatrixRowIndex ? Visibility.Visible : Visibility.Hidden;
                }
            };
            // Set through the field, so the initial Hidden raises no change notification.
            _visibility = Visibility.Hidden;
        }

        ~OnMouseHorizontalBorderViewModel()
        {
            try { this.DialogConfig.PropertyChanged -= this._dialogConfigChanged; }
            catch { }
        }

        public override void GetValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public override void SetEditValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public override int ColSpan
        {
            // The span comes from the type count plus one and ignores any value stored through the
            // setter.
            get => PinMatrixViewModel.Types.Count + 1;
            set => base.ColSpan = value;
        }

        public const string VisibilityProperty = "Visibility";
        private Visibility _visibility;

        public Visibility Visibility
        {
            get => this._visibility;
            set
            {
                if (value == this._visibility) return;
                this._visibility = value;
                this.OnPropertyChanged(VisibilityProperty);
            }
        }

    }
}
