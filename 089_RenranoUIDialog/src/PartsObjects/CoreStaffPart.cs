/*
 * Turns one record from the CoreStaff search API into a bindable row for the dialog that
 * OpenCoreStaffViewModel drives. The constructor copies and formats the record's fields into
 * string properties, and each property raises change notification through ObservableObject.Set.
 * Two commands act on a row, and each is created on first read. One opens the product-detail or
 * datasheet link in an external process, but only after checking that the link is an absolute http
 * or https URL. The other shows a ProductDetailMixedDialog and, when the user accepts it, writes
 * the chosen attributes back into the parent view model and notifies it.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using Process = Renrano.Utility.IO.Process;

namespace Renrano.UI.Dialog.PartsObjects {
    public class CoreStaffPart : ObservableObject {
        public const string CoreStaffIDPropertyName = "CoreStaffID";
        public const string ManufacturerPropertyName = "Manufacturer";
        public const string ManufacturerPartNumberPropertyName = "ManufacturerPartNumber";
        public const string CategoryPropertyName = "Category";
        public const string RohsPropertyName = "Rohs";
        public const string QtyPropertyName = "Qty";
        public const string MoqPropertyName = "Moq";
        public const string PackagingPropertyName = "Packaging";
        public const string ReelingPropertyName = "Reeling";
        public const string LocationPropertyName = "Location";
        public const string StockPropertyName = "Stock";
        public const string DateCodePropertyName = "DateCode";
        public const string ImagePathPropertyName = "ImagePath";
        public const string UnitPricePropertyName = "UnitPrice";
        public const string DataSheetUrlPropertyName = "DataSheetUrl";
        public const string WarrantyPropertyName = "Warranty";
        public const string LeadTimePropertyName = "LeadTime";
        public const string ProductDetailUrlPropertyName = "ProductDetailUrl";

        /// <summary>
        /// The parent view model is kept so the product-detail command can read its importable
        /// attributes and store the user's chosen attributes on it.
        /// </summary>
        private OpenCoreStaffViewModel _parent;

        /// <summary>
        /// Every assignment below goes through a notifying setter, so building a row raises
        /// property-changed events before any binding is attached.
        /// </summary>
        public CoreStaffPart(OpenCoreStaffViewModel parent, Soap.CoreStaff.SearchAPI.CoreStaffPart record) {
            _parent = parent;
            CoreStaffID = record.stockId;
            Manufacturer = record.makerName;
            ManufacturerPartNumber = record.productName;
            // The category is joined from up to three labels by create_category.
            Category = create_category(record.category1_label, record.category2_label, record.category3_label);
            Rohs = record.rohs_label;
            // Qty and Moq use the same format string from the string table, with the raw count as
            // its only argument.
            Qty = String_.F(StringTable.GetString(221692), record.qty);
            Moq = String_.F(StringTable.GetString(221692), record.moq);
            Packaging = record.packageType_label;
            Reeling = record.reeling_label;
            Location = record.location_label;
            Stock = record.typeStock_label;
            DateCode = record.dateCode;
            ImagePath = record.img3;
            DataSheetUrl = record.dataSheet;
            UnitPrice = record.price1.ToString();
            Warranty = record.warrantyType_label;
            ProductDetailUrl = record.detailUrl;
        }

        /// <summary>
        /// Returns null when the running application does not implement IRenranoApplication, for
        /// example in a designer or a test host.
        /// </summary>
        internal static string __get_language() {
            var application = System.Windows.Application.Current as Soap.Interface.IRenranoApplication;
            if (application == null) {
                return null;
            }
            // GetCoreStaffLocal hands back four values through out parameters, and only the first
            // one, the language, is kept.
            application.GetCoreStaffLocal(out var language, out _, out _, out _);
            return language;
        }

        /// <summary>
        /// Joins the non-empty labels and puts the same string-table separator before the second
        /// and third. A null or empty label is skipped, so A, null, C gives A + separator + C, and
        /// three empty labels give an empty string. When only the first label is empty, the result
        /// starts with the separator.
        /// </summary>
        string create_category(string category1, string category2, string category3) {
            var ret = "";
            if (!String.IsNullOrEmpty(category1)) {
                ret += category1;
            }
            if (!String.IsNullOrEmpty(category2)) {
                ret += StringTable.GetString(221684) + category2;
            }
            if (!String.IsNullOrEmpty(category3)) {
                ret += StringTable.GetString(221684) + category3;
            }
            return ret;
        }

        /// <summary>
        /// Each property below keeps its value in a backing field and assigns it through Set. The
        /// notification name comes from the string table, not from the PropertyName constants
        /// declared above.
        /// </summary>
        private string _core_staff_id;
        public string CoreStaffID {
            get => _core_staff_id; set { Set(StringTable.GetString(221488), ref _core_staff_id, value); }
        }

        private string _manufacturer;
        public string Manufacturer {
            get => _manufacturer; set { Set(StringTable.GetString(221508), ref _manufacturer, value); }
        }

        private string _manufacturer_part_number;
        public string ManufacturerPartNumber {
            get => _manufacturer_part_number; set { Set(StringTable.GetString(221529), ref _manufacturer_part_number, value); }
        }

        private string _category;
        public string Category {
            get => _category; set { Set(StringTable.GetString(221536), ref _category, value); }
        }

        private string _rohs;
        public string Rohs {
            get => _rohs; set { Set(StringTable.GetString(221561), ref _rohs, value); }
        }

        private string _qty;
        public string Qty {
            get => _qty; set { Set(StringTable.GetString(221554), ref _qty, value); }
        }

        private string _moq;
        public string Moq {
            get => _moq; set { Set(StringTable.GetString(221582), ref _moq, value); }
        }

        private string _packaging;
        public string Packaging {
            get => _packaging; set { Set(StringTable.GetString(221578), ref _packaging, value); }
        }

        private string _reeling;
        public string Reeling {
            get => _reeling; set { Set(StringTable.GetString(221568), ref _reeling, value); }
        }

        private string _location;
        public string Location {
            get => _location; set { Set(StringTable.GetString(221592), ref _location, value); }
        }

        private string _stock;
        public string Stock {
            get => _stock; set { Set(StringTable.GetString(221585), ref _stock, value); }
        }

        private string _date_code;
        public string DateCode {
            get => _date_code; set { Set(StringTable.GetString(221611), ref _date_code, value); }
        }

        private string _image_path;
        public string ImagePath {
            get => _image_path; set { Set(StringTable.GetString(221600), ref _image_path, value); }
        }

        private string _unit_price;
        public string UnitPrice {
            get => _unit_price; set { Set(StringTable.GetString(221622), ref _unit_price, value); }
        }

        private string _data_sheet_url;
        public string DataSheetUrl {
            get => _data_sheet_url; set { Set(StringTable.GetString(221644), ref _data_sheet_url, value); }
        }

        private string _warranty;
        public string Warranty {
            get => _warranty; set { Set(StringTable.GetString(221633), ref _warranty, value); }
        }

        private string _lead_time;
        public string LeadTime {
            get => _lead_time; set { Set(StringTable.GetString(221654), ref _lead_time, value); }
        }

        private string _product_detail_url;
        public string ProductDetailUrl {
            get => _product_detail_url; set { Set(StringTable.GetString(221679), ref _product_detail_url, value); }
        }

        /// <summary>
        /// The command is created once and then reused. One string-table argument opens
        /// ProductDetailUrl, another opens DataSheetUrl, and any other argument does nothing.
        /// </summary>
        private RelayCommand<string> _open_url_command;
        public RelayCommand<string> OpenUrlCommand {
            get {
                if (_open_url_command == null) {
                    _open_url_command = new RelayCommand<string>(arg => {
                        if (arg == StringTable.GetString(221680)) {
                            // An empty or non-web link returns silently: nothing is started and
                            // the user gets no message.
                            if (String_.IsEmpty(ProductDetailUrl)) { return; }
                            if (!is_web_url(ProductDetailUrl)) { return; }
                            // Process here is the alias for Renrano.Utility.IO.Process, not
                            // System.Diagnostics.Process. It is given the URL and a null second
                            // argument.
                            Process.Start(ProductDetailUrl, null);
                        } else if (arg == StringTable.GetString(221188)) {
                            if (String_.IsEmpty(DataSheetUrl)) { return; }
                            if (!is_web_url(DataSheetUrl)) { return; }
                            Process.Start(DataSheetUrl, null);
                        }
                    });
                }
                return _open_url_command;
            }
        }

        /// <summary>
        /// Accepts only absolute URIs whose scheme is http or https. An https address passes, while
        /// a relative path, a file URI or a mailto link fails, so none of those reach
        /// Process.Start.
        /// </summary>
        private static bool is_web_url(string url) {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Opens the detail dialog for this row, keyed by the part-number attribute name and
        /// CoreStaffID, and offers the parent's importable attributes. The parent is changed only
        /// when ShowDialog returns true; cancelling or closing leaves it as it was. The using block
        /// disposes the dialog once it has closed.
        /// </summary>
        private RelayCommand _open_product_detail_command;
        public RelayCommand OpenProductDetailCommand {
            get {
                if (_open_product_detail_command == null) {
                    _open_product_detail_command = new RelayCommand(() => {
                        using (var dialog = new ProductDetailMixedDialog(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), CoreStaffID, _parent._importable_attributes)) {
                            if (dialog.ShowDialog() == true) {
                                // ToArray takes the selection into an array now, before the dialog
                                // is disposed.
                                _parent._importing_attributes = dialog.ImportingAttributes().ToArray();
                                _parent.OnPropertyChanged(StringTable.GetString(221210));
                            }
                        }
                    });
                }
                return _open_product_detail_command;
            }
        }
    }
}
