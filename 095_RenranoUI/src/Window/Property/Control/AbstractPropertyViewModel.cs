/*
 * Base view model for the property panels. It holds the width of the first grid column and the
 * unit and grid-range settings, and each setter raises a change notification only when it gets a
 * value that differs from the stored one. The constructor seeds these from a fixed width and the
 * shared AbstractConfig settings. SheetAttributeViewModelCollection is a typed collection of sheet
 * attribute rows and adds no members.
 */
using Renrano.Data.Serialize.Config;
using System.Runtime.CompilerServices;

namespace Renrano.UI.Window.Property.Control
{
    public class AbstractPropertyViewModel : Renrano.Utility.Wpf.ViewModelBase
    {
        /// <summary>
        /// These notification names must match the property names exactly, or bindings to the
        /// properties will not refresh.
        /// </summary>
        public const string GridColumn0WidthProperty = "GridColumn0Width";
        protected double _GridColumn0Width;

        public AbstractPropertyViewModel()
        {
            // The backing field starts at 0, so assigning 135 here raises a change notification
            // during construction.
            GridColumn0Width = 135;
            UnitTypeConfig = AbstractConfig.UnitType;
            GridConfig = AbstractConfig.GridRange;
        }

        public virtual double GridColumn0Width
        {
            get
            {
                return _GridColumn0Width;
            }
            set
            {
                if (value == _GridColumn0Width)
                    return;

                _GridColumn0Width = value;
                OnPropertyChanged(GridColumn0WidthProperty);
            }
        }

        public const string UnitTypeConfigProperty = "UnitTypeConfig";
        protected UnitTypeConfig _UnitTypeConfig;

        public virtual UnitTypeConfig UnitTypeConfig
        {
            get
            {
                return _UnitTypeConfig;
            }
            set
            {
                if (value == _UnitTypeConfig)
                    return;

                _UnitTypeConfig = value;
                OnPropertyChanged(UnitTypeConfigProperty);
            }
        }

        public const string GridConfigProperty = "GridConfig";
        protected GridRangeConfig _GridConfig;

        public virtual GridRangeConfig GridConfig
        {
            get
            {
                return _GridConfig;
            }
            set
            {
                if (value == _GridConfig)
                    return;

                _GridConfig = value;
                OnPropertyChanged(GridConfigProperty);
            }
        }
    }

    public class SheetAttributeViewModelCollection : Renrano.Utility.Wpf.ViewModelCollectionBase<AbstractSheetAttributeViewModel>
    {

    }
}
