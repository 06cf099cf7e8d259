/*
 * Serves as the base for every cell in the pin-matrix grid, carrying a display name, a grid row
 * and column, and row and column spans that start at 1. Subclasses override the spans when a cell
 * must stretch. They implement GetValue and SetEditValue to load from or store into a project
 * environment; header and border cells leave these empty.
 */
using Renrano.Utility.Wpf;
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    public abstract class NodeViewModel : ViewModelBase
    {
        private string _name = string.Empty;

        public const string NameProperty = "Name";

        public const string RowProperty = "Row";
        private int _row;

        public const string ColProperty = "Col";
        private int _col;

        public const string RowSpanProperty = "RowSpan";
        private int _rowSpan;

        public const string ColSpanProperty = "ColSpan";
        private int _colSpan;

        public NodeViewModel(string name, int row, int col)
        {
            this.Name = name;
            this._row = row;
            this._col = col;
            this._rowSpan = 1;
            this._colSpan = 1;
        }

        public string Name
        {
            get => this._name;
            set
            {
                // There is no equality check here, so assigning the same name still raises a
                // change.
                this._name = value;
                this.OnPropertyChanged(NameProperty);
            }
        }

        public int Row
        {
            get => this._row;
            set
            {
                // Row and Col raise a change only when the value differs.
                if (value.Equals(this.Row)) return;
                this._row = value;
                this.OnPropertyChanged(RowProperty);
            }
        }

        public int Col
        {
            get => this._col;
            set
            {
                if (value.Equals(this.Col)) return;
                this._col = value;
                this.OnPropertyChanged(ColProperty);
            }
        }

        /// <summary>
        /// Virtual so border cells can compute their span instead of using the stored one.
        /// </summary>
        public virtual int RowSpan
        {
            get => this._rowSpan;
            set
            {
                if (value == this._rowSpan) return;
                this._rowSpan = value;
                this.OnPropertyChanged(RowSpanProperty);
            }
        }

        public virtual int ColSpan
        {
            get => this._colSpan;
            set
            {
                if (value == this._colSpan) return;
                this._colSpan = value;
                this.OnPropertyChanged(ColSpanProperty);
            }
        }

        /// <summary>
        /// Every node reads the same static dialog config, which the border cells watch for the
        /// selected row and column.
        /// </summary>
        public Data.Serialize.Config.SystemSettingDialogConfig DialogConfig
        {
            get
            {
                return Data.Serialize.Config.AbstractConfig.SystemSettingDialogConfig;
            }
        }

        public abstract void SetEditValue(ProjectEnvironmentSOLDAFEN env);

        public abstract void GetValue(ProjectEnvironmentSOLDAFEN env);
    }
}
