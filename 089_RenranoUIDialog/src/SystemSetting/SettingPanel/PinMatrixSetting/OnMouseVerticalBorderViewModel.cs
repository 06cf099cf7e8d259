/*
 * Draws a highlight bar for one matrix column, shown only while the dialog config's selected
 * pin-matrix column equals its Col. It starts at row 0 and runs down Col + 2 rows, so column 3
 * covers rows 0 to 4, one more row for each later column.
 */
using Renrano.Data;
using System.ComponentModel;
using System.Windows;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    public class OnMouseVerticalBorderViewModel : NodeViewModel
    {
        private PropertyChangedEventHandler _dialogConfigChanged;

        public OnMouseVerticalBorderViewModel(int index) : base(string.Empty, 0, index)
        {
            // Only a change of the selected column index recomputes visibility.
            this.DialogConfig.PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName.Equals(Data.Serialize.Config.SystemSettingDialogConfig.SelectedPinMatrixColIndexProperty))
                {
                    this.Visibility = this.Col == this.DialogConfig.SelectedPinMatrixColIndex ? Visibility.Visible : Visibility.Hidden;
                }
            };
            // The initial Hidden goes straight to the field and raises no change.
            _visibility = Visibility.Hidden;
        }

        ~OnMouseVerticalBorderViewModel()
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

        public override int RowSpan
        {
            // Computed from Col, ignoring the value kept by the setter.
            get => this.Col + 2;
            set => base.RowSpan = value;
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
