/*
 * Base view-model row for a bill-of-materials list. It holds the fields every row shares:
 * reference designators, manufacturer part number, quantity, no-mount flag and color strings. It
 * also keeps a back-reference to the owning panel view model for subclasses to use. Most
 * properties write through the inherited Set with a matching name constant, while IsLoaded is a
 * plain field. Five context-menu commands, one per distributor, each open that distributor's
 * product-detail dialog for their string argument; each is built on first access and then reused.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    public abstract class AbstractBomItem : ObservableObject
    {
        /// <summary>
        /// Public display names for the five distributors that the commands below also cover.
        /// </summary>
        public const string Chip1Stop = "Chip1Stop";
        public const string Digikey = "Digi-Key";
        public const string RS = "RS Components";
        public const string Mouser = "Mouser";
        public const string CoreStaff = "CoreStaff";

        /// <summary>
        /// Color strings in #AARRGGBB form, one per distributor, for the string color properties
        /// below; protected, so only subclasses read them.
        /// </summary>
        protected const string ChipOneBrushColor = "#88C7E0FA";
        protected const string DigiKeyBrushColor = "#88FACECE";
        protected const string RSBrushColor = "#88FCFAC4";
        protected const string MouserBrushColor = "#88BAC2F2";
        protected const string CoreStaffBrushColor = "#8887cefa";

        bool _isLoaded = false;
        /// <summary>
        /// Unlike the properties below, writes go straight to the field instead of through Set.
        /// </summary>
        public bool IsLoaded
        {
            get => _isLoaded;
            set => _isLoaded = value;
        }

        #region 基本プロパティ
        /// <summary>
        /// Each property pairs with a name constant that is passed to Set, and that subclasses
        /// compare against in their change overrides.
        /// </summary>
        public const string ForegroundColorPropertyName = "ForegroundColor";
        string _foregroundColor;
        public string ForegroundColor
        {
            get => _foregroundColor;
            set => Set(ForegroundColorPropertyName, ref _foregroundColor, value);
        }

        public const string BackgroundColorPropertyName = "BackgroundColor";
        string _backgroundColor;
        public string BackgroundColor
        {
            get => _backgroundColor;
            set => Set(BackgroundColorPropertyName, ref _backgroundColor, value);
        }

        public const string ReferencesPropertyName = "References";
        string _references;
        public string References
        {
            get => _references;
            set => Set(ReferencesPropertyName, ref _references, value);
        }

        public const string ManufacturerPartNumberPropertyName = "ManufacturerPartNumber";
        string _manufacturerPartNumber;
        public string ManufacturerPartNumber
        {
            get => _manufacturerPartNumber;
            set => Set(ManufacturerPartNumberPropertyName, ref _manufacturerPartNumber, value);
        }

        public const string QTYPropertyName = "QTY";
        /// <summary>
        /// Starts at 1 rather than 0, so a new row already counts one part.
        /// </summary>
        int _qty = 1;
        public int QTY
        {
            get => _qty;
            set => Set(QTYPropertyName, ref _qty, value);
        }

        public const string NoMountPropertyName = "NoMount";
        bool _noMount = false;
        public bool NoMount
        {
            get => _noMount;
            set => Set(NoMountPropertyName, ref _noMount, value);
        }
        #endregion

        /// <summary>
        /// Owning panel view model, stored as given without a null check; the site subclass reads
        /// piece count, site data and totals through it.
        /// </summary>
        protected AbstractBomPanelViewModel _parent;
       
        public AbstractBomItem(AbstractBomPanelViewModel parent)
        {
            this._parent = parent;
        }



        #region Context Menu Commands
        /// <summary>
        /// Built lazily on first get and cached in the field, so bindings always see the same
        /// command instance. The can-execute check turns the command off when the string argument
        /// is empty. The other four commands follow the same pattern with a different dialog.
        /// </summary>
        RelayCommand<string> _productDetailChipOneCommand;
        public RelayCommand<string> ProductDetailChipOneCommand
        {
            get
            {
                return _productDetailChipOneCommand ?? (_productDetailChipOneCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        ProductDetailChipOneDialog.ShowDialog(arg);
                    }
                    ,
                    (arg) =>
                    {
                        return !arg.IsEmpty();
                    }
                    ));
            }
        }

        /// <summary>
        /// Same lazy, cached pattern as above, opening the Digi-Key detail dialog.
        /// </summary>
        RelayCommand<string> _productDetailDigiKeyCommand;
        public RelayCommand<string> ProductDetailDigiKeyCommand
        {
            get
            {
                return _productDetailDigiKeyCommand ?? (_productDetailDigiKeyCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        ProductDetailDigikeyDialog.ShowDialog(arg);
                    }
                    ,
                    (arg) =>
                    {
                        return !arg.IsEmpty();
                    }
                    ));
            }
        }

        RelayCommand<string> _productDetailRSCommand;
        public RelayCommand<string> ProductDetailRSCommand
        {
            get
            {
                return _productDetailRSCommand ?? (_productDetailRSCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        ProductDetailRSDialog.ShowDialog(arg);
                    }
                    ,
                    (arg) =>
                    {
                        return !arg.IsEmpty();
                    }
                    ));
            }
        }

        RelayCommand<string> _productDetailMouserCommand;
        public RelayCommand<string> ProductDetailMouserCommand
        {
            get
            {
                return _productDetailMouserCommand ?? (_productDetailMouserCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        ProductDetailMouserDialog.ShowDialog(arg);
                    }
                    ,
                    (arg) =>
                    {
                        return !arg.IsEmpty();
                    }
                    ));
            }
        }

        /// <summary>
        /// Last of the five; it repeats the pattern with the CoreStaff dialog.
        /// </summary>
        RelayCommand<string> _productDetailCoreStaffCommand;
        public RelayCommand<string> ProductDetailCoreStaffCommand
        {
            get
            {
                return _productDetailCoreStaffCommand ?? (_productDetailCoreStaffCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        ProductDetailCoreStaffDialog.ShowDialog(arg);
                    }
                    ,
                    (arg) =>
                    {
                        return !arg.IsEmpty();
                    }
                    ));
            }
        }
        #endregion
    }
}
