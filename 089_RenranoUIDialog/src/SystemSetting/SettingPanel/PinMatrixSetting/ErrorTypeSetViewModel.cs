/*
 * Represents one editable cell of the pin matrix, placed by the index of its two type names in
 * PinMatrixViewModel.Types and holding the error level for that pair as a string. The level is
 * read through the accessor's GetErrorFunc when the cell is built and again by GetValue, kept in
 * Error while edited, and written back only when SetEditValue calls SetErrorFunc. IsChecked
 * exposes the same value as a three-state flag.
 */
using Renrano.Data;
using Renrano.Type;
using System;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    public class ErrorTypeSetViewModel : NodeViewModel
    {
        protected PinMatrixPropertyAccesseser _accesseser;

        public new const string NameProperty = "Name";

        public const string ErrorProperty = "Error";
        private string _electricError;

        public const string IsCheckedProperty = "IsChecked";
        private bool? _isChecked;

        /// <summary>
        /// The row offset of 1 skips grid row 0, which holds the column titles; columns need no
        /// offset. With ElectricType1 at Types index 2 and ElectricType2 at index 0, the cell sits
        /// at Row 3, Col 0.
        /// </summary>
        private static int defaultRow = 1;
        private static int defaultCol = 0;

        public ErrorTypeSetViewModel(PinMatrixSettingPanel owner, PinMatrixPropertyAccesseser accesseser) :
            base(owner.Name,
                GetRowIndexFromElectricType(accesseser.ElectricType1) + defaultRow,
                GetColIndexFromElectricType(accesseser.ElectricType2) + defaultCol)
        {
            this._accesseser = accesseser;
            this._electricError =
                this._accesseser.GetErrorFunc(owner.soldafenEnvironment, accesseser.ElectricType1, accesseser.ElectricType2).ToString();
        }

        /// <summary>
        /// Hides the base Name: reads come from the accessor and writes are ignored, while the base
        /// still stores owner.Name from the constructor.
        /// </summary>
        public new string Name
        {
            get {  return _accesseser.Name; }
            set { }
        }

        public string Error
        {
            get => this._electricError;
            set
            {
                if (value.Equals(this.Error)) return;
                this._electricError = value;
                this.OnPropertyChanged(ErrorProperty);
            }
        }

        public bool? IsChecked
        {
            get
            {
                // NoReport reads as false, Warning as true, and any other level, such as Error, as
                // null.
                if (this.Error.Equals(ErrorType.NoReport.ToString())) return false;
                if (this.Error.Equals(ErrorType.Warning.ToString())) return true;
                return null;
            }
            set
            {
                if (value.Equals(this.IsChecked)) return;

                // The Error setter raises its own change before IsChecked's change is raised
                // below.
                if (value == false) this.Error = ErrorType.NoReport.ToString();
                else if (value == true) this.Error = ErrorType.Warning.ToString();
                else this.Error = ErrorType.Error.ToString();

                this._isChecked = value;
                this.OnPropertyChanged(IsCheckedProperty);
            }
        }

        public string ElectricType1
        {
            get
            {
                return _accesseser.ElectricType1;
            }
        }

        public string ElectricType2
        {
            get
            {
                return _accesseser.ElectricType2;

            }
        }

        public override void SetEditValue(ProjectEnvironmentSOLDAFEN env)
        {
            _accesseser.SetErrorFunc(env, _accesseser.ElectricType1, _accesseser.ElectricType2, this.Error);
        }

        public override void GetValue(ProjectEnvironmentSOLDAFEN env)
        {
            this.Error = _accesseser.GetErrorFunc(env, _accesseser.ElectricType1, _accesseser.ElectricType2);
        }

        public static int GetRowIndexFromElectricType(string electricType)
        {
            if (PinMatrixViewModel.Types.Contains(electricType))
            {
                return PinMatrixViewModel.Types.IndexOf(electricType);
            }
            // Unknown names fall back to 0, the same index as the first entry.
            return 0;
        }

        public static int GetColIndexFromElectricType(string electricType)
        {
            // Rows and columns share one ordering, so the column index equals the row index.
            return GetRowIndexFromElectricType(electricType);
        }
    }
}
