/*
 * Wraps DigiKey SOAP search results as WPF-bindable objects for the part-search dialog.
 * DigikeyPart copies one Product record into observable properties and builds its price-break and
 * parameter lists. Its two commands open the product or manufacturer page, or open a detail dialog
 * that writes the chosen attributes back into the owning OpenDigikeyViewModel. DigikeyCategory
 * turns taxonomy or category results into a recursive tree. DigikeyFilter groups selectable
 * DigikeyFilterItem values. Every property writes through the base Set with its matching name
 * constant.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Renrano;
using Renrano.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.IO;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// One search-result row. Its parent view model, source record and country code are fixed in
    /// the constructor and used later by the commands.
    /// </summary>
    public class DigikeyPart : ObservableObject
    {
        /// <summary>
        /// Each property pairs a public name constant with a backing field. The constant is the
        /// name passed to Set, so renaming a property means changing its constant too.
        /// </summary>
        public const string DigiKeyIDPropertyName = "DigiKeyID";
        private string digiKeyID = default(string);
        public string DigiKeyID
        {
            get
            { return digiKeyID; }
            set
            { Set(DigiKeyIDPropertyName, ref digiKeyID, value); }
        }
        /// <summary>
        /// The product page link, taken from record.ProductUrl. OpenUrlCommand reads it when the
        /// argument is "DigiKeyID".
        /// </summary>
        public const string DigiKeyID_UrlPropertyName = "DigiKeyID_Url";
        private string digiKeyID_Url = default(string);
        public string DigiKeyID_Url
        {
            get
            { return digiKeyID_Url; }
            set
            { Set(DigiKeyID_UrlPropertyName, ref digiKeyID_Url, value); }
        }
        public const string LifecycleStatusPropertyName = "LifecycleStatus";
        private string lifecycleStatus = default(string);
        public string LifecycleStatus
        {
            get
            { return lifecycleStatus; }
            set
            { Set(LifecycleStatusPropertyName, ref lifecycleStatus, value); }
        }
        /// <summary>
        /// Copied straight from record.NonStock and not used elsewhere in this class.
        /// </summary>
        public const string NonStockPropertyName = "NonStock";
        private bool nonStock = default(bool);
        public bool NonStock
        {
            get
            { return nonStock; }
            set
            { Set(NonStockPropertyName, ref nonStock, value); }
        }
        /// <summary>
        /// Also repeated as the first row of Parameters, as text, when the constructor runs.
        /// </summary>
        public const string MinimumOrderQuantityPropertyName = "MinimumOrderQuantity";
        private int minimumOrderQuantity = default(int);
        public int MinimumOrderQuantity
        {
            get
            { return minimumOrderQuantity; }
            set
            { Set(MinimumOrderQuantityPropertyName, ref minimumOrderQuantity, value); }
        }
        public const string ManufacturerNamePropertyName = "ManufacturerName";
        private string manufacturerName = default(string);
        public string ManufacturerName
        {
            get
            { return manufacturerName; }
            set
            { Set(ManufacturerNamePropertyName, ref manufacturerName, value); }
        }
        /// <summary>
        /// The manufacturer page link. OpenUrlCommand opens it for any argument other than
        /// "DigiKeyID".
        /// </summary>
        public const string ManufacturerName_UrlPropertyName = "ManufacturerName_Url";
        private string manufacturerName_Url = default(string);
        public string ManufacturerName_Url
        {
            get
            { return manufacturerName_Url; }
            set
            { Set(ManufacturerName_UrlPropertyName, ref manufacturerName_Url, value); }
        }
        public const string ManufacturerPartNumberPropertyName = "ManufacturerPartNumber";
        private string manufacturerPartNumber = default(string);
        public string ManufacturerPartNumber
        {
            get
            { return manufacturerPartNumber; }
            set
            { Set(ManufacturerPartNumberPropertyName, ref manufacturerPartNumber, value); }
        }
        public const string DescriptionPropertyName = "Description";
        private string description = default(string);
        public string Description
        {
            get
            { return description; }
            set
            { Set(DescriptionPropertyName, ref description, value); }
        }
        public const string QuantityAvailablePropertyName = "QuantityAvailable";
        private int quantityAvailable = default(int);
        public int QuantityAvailable
        {
            get
            { return quantityAvailable; }
            set
            { Set(QuantityAvailablePropertyName, ref quantityAvailable, value); }
        }
        public const string RohsInfoPropertyName = "RohsInfo";
        private string rohsInfo = default(string);
        public string RohsInfo
        {
            get
            { return rohsInfo; }
            set
            { Set(RohsInfoPropertyName, ref rohsInfo, value); }
        }
        public const string PrimaryPhotoPropertyName = "PrimaryPhoto";
        private string primaryPhoto = default(string);
        public string PrimaryPhoto
        {
            get
            { return primaryPhoto; }
            set
            { Set(PrimaryPhotoPropertyName, ref primaryPhoto, value); }
        }
        /// <summary>
        /// The constructor fills the _Url variants of photo and datasheet from the record.
        /// </summary>
        public const string PrimaryPhoto_UrlPropertyName = "PrimaryPhoto_Url";
        private string primaryPhoto_Url = default(string);
        public string PrimaryPhoto_Url
        {
            get
            { return primaryPhoto_Url; }
            set
            { Set(PrimaryPhoto_UrlPropertyName, ref primaryPhoto_Url, value); }
        }
        public const string PrimaryDatasheetPropertyName = "PrimaryDatasheet";
        private string primaryDatasheet = default(string);
        public string PrimaryDatasheet
        {
            get
            { return primaryDatasheet; }
            set
            { Set(PrimaryDatasheetPropertyName, ref primaryDatasheet, value); }
        }
        public const string PrimaryDatasheet_UrlPropertyName = "PrimaryDatasheet_Url";
        private string primaryDatasheet_Url = default(string);
        public string PrimaryDatasheet_Url
        {
            get
            { return primaryDatasheet_Url; }
            set
            { Set(PrimaryDatasheet_UrlPropertyName, ref primaryDatasheet_Url, value); }
        }
        public const string LeadStatusPropertyName = "LeadStatus";
        private string leadStatus = default(string);
        public string LeadStatus
        {
            get
            { return leadStatus; }
            set
            { Set(LeadStatusPropertyName, ref leadStatus, value); }
        }
        public const string PackagingPropertyName = "Packaging";
        private string packaging = default(string);
        public string Packaging
        {
            get
            { return packaging; }
            set
            { Set(PackagingPropertyName, ref packaging, value); }
        }
        /// <summary>
        /// Filled by an explicit decimal cast of record.UnitPrice. The per-quantity prices live
        /// separately in Pricing.
        /// </summary>
        public const string UnitPricePropertyName = "UnitPrice";
        private decimal unitPrice = default(decimal);
        public decimal UnitPrice
        {
            get
            { return unitPrice; }
            set
            { Set(UnitPricePropertyName, ref unitPrice, value); }
        }
        public const string PricingPropertyName = "Pricing";

        /// <summary>
        /// Starts as an empty collection. The constructor replaces it with a fresh one before
        /// adding price breaks.
        /// </summary>
        private ObservableCollection<DigikeyPriceBreak> pricing = new ObservableCollection<DigikeyPriceBreak>();
        public ObservableCollection<DigikeyPriceBreak> Pricing
        {
            get
            { return pricing; }
            set
            { Set(PricingPropertyName, ref pricing, value); }
        }
        public const string ParametersPropertyName = "Parameters";

        /// <summary>
        /// Holds a synthetic minimum-order row first, then the record's own parameters. The string
        /// indexer searches this list.
        /// </summary>
        private ObservableCollection<DigikeyParameter> parameters = new ObservableCollection<DigikeyParameter>();
        public ObservableCollection<DigikeyParameter> Parameters
        {
            get
            { return parameters; }
            set
            { Set(ParametersPropertyName, ref parameters, value); }
        }

        /// <summary>
        /// Created lazily on first read of OpenUrlCommand, then reused for the life of the part.
        /// </summary>
        private RelayCommand<string> openUrlCommand;

        public RelayCommand<string> OpenUrlCommand
        {
            get
            {
                // The ?? assignment builds the command only once, so bindings always receive the
                // same instance.
                return openUrlCommand ?? (openUrlCommand = new RelayCommand<string>(
                    arg =>
                    {
                        string url;
                        // Only the exact string "DigiKeyID" selects the product link. Any other
                        // argument, including null, falls through to the manufacturer link.
                        if (arg == "DigiKeyID")
                        {
                            // When IsEmpty reports the chosen link as empty, the command returns
                            // without starting anything.
                            if (DigiKeyID_Url.IsEmpty())
                                return;
                            url = DigiKeyID_Url;
                        }
                        else
                        {
                            if (ManufacturerName_Url.IsEmpty())
                                return;
                            url = ManufacturerName_Url;
                        }

                        // Only URLs that begin with the digikey.com host get a regional host
                        // chosen from the country code. Any other URL is passed unchanged to
                        // Process.Start.
                        if (url.StartsWith("https://www.digikey.com"))
                        {
                            string base_uri;
                            // "JP" and "KR" share one host, and "CN" has its own. Any other code,
                            // including null (a switch on a null string takes default), keeps
                            // digikey.com.
                            switch(country)
                            {
                                case "JP":
                                    base_uri = "https://www.digikey-mart.com";
                                    break;

                                case "KR":
                                    base_uri = "https://www.digikey-mart.com";
                                    break;

                                case "CN":
                                    base_uri = "https://www.digikey.cn";
                                    break;

                                default:
                                    base_uri = "https://www.digikey.com";
                                    break;
                            }
                            Process.Start(base_uri + url);
                        }
                        else
                            Process.Start(url);
                    }
                ));
            }
        }

        /// <summary>
        /// Lazily created like openUrlCommand, with no can-execute condition.
        /// </summary>
        private RelayCommand openProductDetailCommand;
        public RelayCommand OpenProductDetailCommand
        {
            get
            {
                return openProductDetailCommand ?? (openProductDetailCommand = new RelayCommand(
                    () =>
                    {
                        // Passes the DigiKey part-number attribute name, this part's DigiKeyID and
                        // the parent's importable attributes. The using block disposes the dialog
                        // once it closes.
                        using (var dlg = new ProductDetailMixedDialog(DefinitionedAttribute.Digi_Key_Part_Number.ToString(),DigiKeyID, parent._importable_attributes))
                        {
                            // ShowDialog returns a nullable bool, and a null result counts as
                            // cancelled. Only an explicit true changes anything.
                            if (dlg.ShowDialog() ?? false)
                            {
                                // Replaces the parent's importing attributes with an array
                                // snapshot of the dialog's choices. The parent state is shared by
                                // every part created from that view model.
                                parent._importing_attributes = dlg.ImportingAttributes().ToArray();
                                // Raises a change for this command's name on the parent, so
                                // parent-side bindings keyed on it are refreshed after the import
                                // list changes.
                                parent.OnPropertyChanged(nameof(OpenProductDetailCommand));
                            }
                        }
                    }
                ));
            }
        }
        /// <summary>
        /// Assigned only in the constructor. parent is read by OpenProductDetailCommand and country
        /// by OpenUrlCommand.
        /// </summary>
        readonly OpenDigikeyViewModel parent;
        readonly Product record;
        readonly string country;
        /// <summary>
        /// Copies the record field by field. record.Manufacturer and record.Packaging are read
        /// through .Value without a null check, so the record must carry both.
        /// </summary>
        public DigikeyPart(OpenDigikeyViewModel parent, Product record, string country)
        {
            this.parent = parent;
            this.record = record;
            this.country = country;

            DigiKeyID = record.DigiKeyPartNumber;
            DigiKeyID_Url = record.ProductUrl;

            NonStock = record.NonStock;
            MinimumOrderQuantity = record.MinimumOrderQuantity;
            ManufacturerName = record.Manufacturer.Value;
            ManufacturerName_Url = record.ManufacturerPageUrl;
            ManufacturerPartNumber = record.ManufacturerPartNumber;

            Description = record.ProductDescription;

            // Both lists are recreated here, before any price breaks or parameters are added, so a
            // part never shares a list with another instance.
            Pricing = new ObservableCollection<DigikeyPriceBreak>();

            Parameters = new ObservableCollection<DigikeyParameter>();

            QuantityAvailable = record.QuantityAvailable;
            RohsInfo = record.RoHSStatus;
            PrimaryPhoto_Url = record.PrimaryPhoto;
            PrimaryDatasheet_Url = record.PrimaryDatasheet;
            LeadStatus = record.LeadStatus;
            Packaging = record.Packaging.Value;

            // The explicit cast turns the record's price into a decimal for the UnitPrice
            // property.
            UnitPrice = (decimal)record.UnitPrice;
            LifecycleStatus = record.ProductStatus;

            // Each standard price break from the record becomes one DigikeyPriceBreak, added in
            // the order the record lists them.
            foreach (var p in record.StandardPricing.Tap())
                Pricing.Add(new DigikeyPriceBreak(p));

            // This synthetic row takes its name from localized message 559 and shows
            // MinimumOrderQuantity as text. Its ID stays at the default 0, so this[0] returns this
            // value.
            Parameters.Add(new DigikeyParameter() { Name = Renrano_.Message((LM.String)559), Value = $"{MinimumOrderQuantity}" });

            // The record's own parameters follow the synthetic row, each copied through
            // DigikeyParameter(PidVid).
            foreach (var p in record.Parameters.Tap())
                Parameters.Add(new DigikeyParameter(p));
        }

        /// <summary>
        /// Looks up a parameter value by numeric ID with a linear scan. The first match wins, so a
        /// duplicate ID later in the list is never returned.
        /// </summary>
        public string this[int id]
        {
            get
            {
                if (Parameters != null)
                    foreach(var p in Parameters)
                        if(p.ID == id)
                            return p.Value;
                // Returns an empty string rather than null when no parameter has the given ID.
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// A node in a category tree for a tree view. IsExpanded starts true, so new nodes show
    /// expanded.
    /// </summary>
    public class DigikeyCategory : ObservableObject
    {
        public const string IsEditablePropertyName = "IsEditable";
        private bool isEditable = default(bool);
        public bool IsEditable
        {
            get
            { return isEditable; }
            set
            { Set(IsEditablePropertyName, ref isEditable, value); }
        }
        public const string IsExpandedPropertyName = "IsExpanded";

        private bool isExpanded = true;
        public bool IsExpanded
        {
            get
            { return isExpanded; }
            set
            { Set(IsExpandedPropertyName, ref isExpanded, value); }
        }
        public const string IsSelectedPropertyName = "IsSelected";

        private bool isSelected = default(bool);
        public bool IsSelected
        {
            get
            { return isSelected; }
            set
            { Set(IsSelectedPropertyName, ref isSelected, value); }
        }
        public const string IsFocusedPropertyName = "IsFocused";

        private bool isFocused = default(bool);
        public bool IsFocused
        {
            get
            { return isFocused; }
            set
            { Set(IsFocusedPropertyName, ref isFocused, value); }
        }
        public const string ItemsPropertyName = "Items";

        private ObservableCollection<DigikeyCategory> items = new ObservableCollection<DigikeyCategory>();
        public ObservableCollection<DigikeyCategory> Items
        {
            get
            { return items; }
            set
            { Set(ItemsPropertyName, ref items, value); }
        }

        public const string IDPropertyName = "ID";
        private string id = default(string);
        public string ID
        {
            get
            { return id; }
            set
            { Set(IDPropertyName, ref id, value); }
        }

        public const string NamePropertyName = "Name";

        private string name = "";
        public string Name
        {
            get
            { return name; }
            set
            { Set(NamePropertyName, ref name, value); }
        }
        public const string TotalPropertyName = "Total";
        private int total = default(int);
        public int Total
        {
            get
            { return total; }
            set
            { Set(TotalPropertyName, ref total, value); }
        }
        /// <summary>
        /// Sets Total on this node only when set_count is true, but always passes true to its
        /// children. For example, a root built with the default false shows Total 0, while every
        /// descendant shows its ProductCount.
        /// </summary>
        public DigikeyCategory(LimitedTaxonomy obj, bool set_count = false)
        {
            ID = obj.ValueId;
            Name = obj.Value;

            if (set_count)
                Total = obj.ProductCount;

            // Recurses once per level of the taxonomy, so obj.Children must be non-null at every
            // level.
            foreach (var c in obj.Children)
                Items.Add(new DigikeyCategory(c, true));
        }
        /// <summary>
        /// A Category root gets no Total. Its children are built through the Child constructor,
        /// which does set Total.
        /// </summary>
        public DigikeyCategory(Category obj)
        {
            ID = obj.CategoryId.ToString();
            Name = obj.Name;

            foreach (var c in obj.Children)
                Items.Add(new DigikeyCategory(c));
        }
        /// <summary>
        /// Child nodes always carry ProductCount as Total and recurse through further Child
        /// objects.
        /// </summary>
        public DigikeyCategory(Child obj)
        {
            ID = obj.CategoryId.ToString();
            Name = obj.Name;
            Total = obj.ProductCount;

            foreach (var c in obj.Children)
                Items.Add(new DigikeyCategory(c));
        }
        /// <summary>
        /// Falls back to an empty string when Name has been set to null.
        /// </summary>
        public override string ToString()
        {
            return Name ?? "";
        }
    }

    /// <summary>
    /// A named filter group whose items can be selected one by one. ResetCommand clears every
    /// selection.
    /// </summary>
    public class DigikeyFilter : ObservableObject
    {
        public const string IDPropertyName = "ID";
        private int id = default(int);
        public int ID
        {
            get
            { return id; }
            set
            { Set(IDPropertyName, ref id, value); }
        }
        public const string NamePropertyName = "Name";
        private string name = "";
        public string Name
        {
            get
            { return name; }
            set
            { Set(NamePropertyName, ref name, value); }
        }
        public const string ItemsPropertyName = "Items";
        private ObservableCollection<DigikeyFilterItem> items = new ObservableCollection<DigikeyFilterItem>();
        public ObservableCollection<DigikeyFilterItem> Items
        {
            get
            { return items; }
            set
            { Set(ItemsPropertyName, ref items, value); }
        }
        private RelayCommand resetCommand;

        public RelayCommand ResetCommand
        {
            get
            {
                // The second delegate is the can-execute check, so Reset is enabled only while at
                // least one item is selected. Running it clears IsSelected on every item.
                return resetCommand ?? (resetCommand = new RelayCommand(
                    () =>
                    {
                        foreach (var i in Items)
                            i.IsSelected = false;
                    },
                    () => Items.Where(o => o.IsSelected).Any()
                ));
            }
        }
    }

    /// <summary>
    /// One selectable value inside a DigikeyFilter. Its ID is a string, while the group's own ID is
    /// an int.
    /// </summary>
    public class DigikeyFilterItem : ObservableObject
    {
        public const string IsSelectedPropertyName = "IsSelected";
        private bool isSelected = default(bool);
        public bool IsSelected
        {
            get
            { return isSelected; }
            set
            { Set(IsSelectedPropertyName, ref isSelected, value); }
        }
        public const string IDPropertyName = "ID";
        private string id = default(string);
        public string ID
        {
            get
            { return id; }
            set
            { Set(IDPropertyName, ref id, value); }
        }

        public const string NamePropertyName = "Name";

        private string name = "";
        public string Name
        {
            get
            { return name; }
            set
            { Set(NamePropertyName, ref name, value); }
        }
        /// <summary>
        /// Returns Name as is, which can be null if Name was set to null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// One quantity tier from a record's standard pricing. It is built only from a PriceBreak.
    /// </summary>
    public class DigikeyPriceBreak : ObservableObject
    {
        public const string BreakQuantityPropertyName = "BreakQuantity";
        private int breakQuantity = default(int);
        public int BreakQuantity
        {
            get
            { return breakQuantity; }
            set
            { Set(BreakQuantityPropertyName, ref breakQuantity, value); }
        }
        public const string TotalPricePropertyName = "TotalPrice";
        private decimal totalPrice = default(decimal);
        public decimal TotalPrice
        {
            get
            { return totalPrice; }
            set
            { Set(TotalPricePropertyName, ref totalPrice, value); }
        }
        public const string UnitPricePropertyName = "UnitPrice";
        private decimal unitPrice = default(decimal);
        public decimal UnitPrice
        {
            get
            { return unitPrice; }
            set
            { Set(UnitPricePropertyName, ref unitPrice, value); }
        }

        /// <summary>
        /// Copies the break quantity, and converts both prices from the PriceBreak by explicit
        /// decimal casts.
        /// </summary>
        public DigikeyPriceBreak(PriceBreak price)
        {
            BreakQuantity = price.BreakQuantity;
            TotalPrice = (decimal)price.TotalPrice;
            UnitPrice = (decimal)price.UnitPrice;
        }
    }

    /// <summary>
    /// One name and value row of a part. The ID is used by the DigikeyPart indexer for lookups.
    /// </summary>
    public class DigikeyParameter : ObservableObject
    {
        public const string IDPropertyName = "ID";
        private int id = default(int);
        public int ID
        {
            get
            { return id; }
            set
            { Set(IDPropertyName, ref id, value); }
        }
        public const string ValueIDPropertyName = "ValueID";
        private string valueID = default(string);
        public string ValueID
        {
            get
            { return valueID; }
            set
            { Set(ValueIDPropertyName, ref valueID, value); }
        }
        public const string NamePropertyName = "Name";

        private string name = "";
        public string Name
        {
            get
            { return name; }
            set
            { Set(NamePropertyName, ref name, value); }
        }
        public const string ValuePropertyName = "Value";

        /// <summary>
        /// Because this field is named value, the setter refers to it as this.value to tell it
        /// apart from the setter's implicit value parameter.
        /// </summary>
        private string value = "";
        public string Value
        {
            get
            { return value; }
            set
            { Set(ValuePropertyName, ref this.value, value); }
        }

        /// <summary>
        /// Used for synthetic rows, such as the minimum order quantity row, that have no source
        /// PidVid. ID stays 0 and ValueID stays null.
        /// </summary>
        public DigikeyParameter()
        {
        }

        /// <summary>
        /// Copies the parameter ID, value ID, display name and display value from the API pair.
        /// </summary>
        public DigikeyParameter(PidVid ppp)
        {
            ID = ppp.ParameterId;
            ValueID = ppp.ValueId;
            Name = ppp.Parameter;
            Value = ppp.Value;
        }

        /// <summary>
        /// Shows only Value, so a control that displays the object as text shows the parameter's
        /// value without its name.
        /// </summary>
        public override string ToString() => Value;
    }
}
