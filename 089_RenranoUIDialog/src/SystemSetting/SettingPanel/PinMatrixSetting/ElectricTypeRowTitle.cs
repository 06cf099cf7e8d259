/*
 * Two header cells for the pin matrix, one for a row and one for a column, each holding a display
 * name through the base node plus a type string; PinMatrixViewModel places column headers at row 0
 * and row headers in the column after the last matrix column.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    /// <summary>
    /// Header cell naming the electric type for one row; it holds no SOLDAFEN value.
    /// </summary>
    public class ElectricTypeRowTitleViewModel : NodeViewModel
    {
        public const string ElectricTypeProperty = "ElectricType";
        private string _type;

        /// <summary>
        /// name becomes the displayed text, and type is stored as given with no check against the
        /// known types.
        /// </summary>
        public ElectricTypeRowTitleViewModel(string name, string type, int row, int col) : base(name, row, col)
        {
            this._type = type;
        }

        public override void GetValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public override void SetEditValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public string ElectricType
        {
            get => this._type;
            set
            {
                // A change notification is raised only when the string differs.
                if (value == this._type) return;
                this._type = value;
                this.OnPropertyChanged(ElectricTypeProperty);
            }
        }

    }

    /// <summary>
    /// Header cell naming the electric type for one column; it holds no SOLDAFEN value.
    /// </summary>
    public class ElectricTypeColTitleViewModel : NodeViewModel
    {
        public const string ElectricTypeProperty = "ElectricType";
        private string _type;

        public ElectricTypeColTitleViewModel(string name, string type, int row, int col) : base(name, row, col)
        {
            this._type = type;
        }

        public override void GetValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public override void SetEditValue(ProjectEnvironmentSOLDAFEN env)
        {
        }

        public string ElectricType
        {
            get => this._type;
            set
            {
                if (value == this._type) return;
                this._type = value;
                this.OnPropertyChanged(ElectricTypeProperty);
            }
        }

    }
}
