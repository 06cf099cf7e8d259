/*
 * Builds the view model behind a DigiKey product detail panel. The constructor first lays out
 * placeholder rows. It then fills them from a cached product if one exists, and when the cache
 * lookup reports an error it registers a delayed fetch whose result comes back through
 * search_observee and search_dispatchee. setup turns a ProductDetails into main rows, detail rows,
 * price breaks, image and currency, then prepares per-row import choices when importable attribute
 * names were given. Each row item keeps its parent so its import-choice filter can read the
 * selections of every DetailItems row and refresh them all when one changes; Dispose detaches
 * those filters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Soap;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Soap.Interface;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class ProductDetailDigikeyViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// Each PropertyName constant holds the same text as its property's name, but the setters
        /// below pass nameof(...) rather than these constants.
        /// </summary>
        public const string DigikeyIDPropertyName = "DigikeyID";
        private string digikeyid = "";
        public const string BreadcrumbListPropertyName = "BreadcrumbList";
        private string breadcrumblist = "";
        public const string ImageUrlPropertyName = "ImageUrl";
        private string imageurl = "";
        public const string ImageBackgroundPropertyName = "ImageBackground";
        /// <summary>
        /// Matches the value setup assigns when the product has a photo URL; setup switches to a
        /// different colour string for the fallback image.
        /// </summary>
        private string imagebackground = "#18000000";
        public const string UnitPricePropertyName = "UnitPrice";
        private string unitprice = "";
        public const string MinimumQuantityPropertyName = "MinimumQuantity";
        private string minimumquantity = "";
        public const string IsPricePopupedPropertyName = "IsPricePopuped";
        /// <summary>
        /// Flipped by PricePopupCommand each time it runs.
        /// </summary>
        private bool ispricepopuped = false;
        public const string MainItemsPropertyName = "MainItems";
        /// <summary>
        /// After setup, the first eight DetailItems rows are the very same instances as these
        /// MainItems rows, not copies.
        /// </summary>
        private ObservableCollection<ProductDetailDigikeyViewModel_Item> mainitems = new ObservableCollection<ProductDetailDigikeyViewModel_Item>();
        public const string DetailItemsPropertyName = "DetailItems";
        private ObservableCollection<ProductDetailDigikeyViewModel_Item> detailitems = new ObservableCollection<ProductDetailDigikeyViewModel_Item>();
        public const string PricesPropertyName = "Prices";
        private ObservableCollection<DigikeyPriceBreak> prices = new ObservableCollection<DigikeyPriceBreak>();
        public const string LockingMessagePropertyName = "LockingMessage";
        /// <summary>
        /// Null while nothing is pending; the constructor sets it to the fetching message and the
        /// dispatch or setup paths set it to the no-data message or back to null.
        /// </summary>
        private string lockingmessage = null;
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string errormessage = null;
        public const string PricesCurrencyPropertyName = "PricesCurrency";
        private string pricescurrency = "";
        /// <summary>
        /// ImportToVisibility has no backing field or setter; its value is computed from
        /// importable_attributes.
        /// </summary>
        public const string ImportToVisibilityPropertyName = "ImportToVisibility";

        public string DigikeyID
        {
            get
            {
                return digikeyid;
            }

            set
            {
                Set(nameof(DigikeyID), ref digikeyid, value);
            }
        }

        public string BreadcrumbList
        {
            get
            {
                return breadcrumblist;
            }

            set
            {
                Set(nameof(BreadcrumbList), ref breadcrumblist, value);
            }
        }

        public string ImageUrl
        {
            get
            {
                return imageurl;
            }

            set
            {
                Set(nameof(ImageUrl), ref imageurl, value);
            }
        }

        public string ImageBackground
        {
            get
            {
                return imagebackground;
            }

            set
            {
                Set(nameof(ImageBackground), ref imagebackground, value);
            }
        }

        public string UnitPrice
        {
            get
            {
                return unitprice;
            }

            set
            {
                Set(nameof(UnitPrice), ref unitprice, value);
            }
        }

        public string MinimumQuantity
        {
            get
            {
                return minimumquantity;
            }

            set
            {
                Set(nameof(MinimumQuantity), ref minimumquantity, value);
            }
        }

        public bool IsPricePopuped
        {
            get
            {
                return ispricepopuped;
            }

            set
            {
                Set(nameof(IsPricePopuped), ref ispricepopuped, value);
            }
        }

        public ObservableCollection<ProductDetailDigikeyViewModel_Item> MainItems
        {
            get
            {
                return mainitems;
            }

            set
            {
                Set(nameof(MainItems), ref mainitems, value);
            }
        }

        public ObservableCollection<ProductDetailDigikeyViewModel_Item> DetailItems
        {
            get
            {
                return detailitems;
            }

            set
            {
                Set(nameof(DetailItems), ref detailitems, value);
            }
        }

        public ObservableCollection<DigikeyPriceBreak> Prices
        {
            get
            {
                return prices;
            }

            set
            {
                Set(nameof(Prices), ref prices, value);
            }
        }

        public string LockingMessage
        {
            get
            {
                return lockingmessage;
            }

            set
            {
                Set(nameof(LockingMessage), ref lockingmessage, value);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return errormessage;
            }

            set
            {
                Set(nameof(ErrorMessage), ref errormessage, value);
            }
        }

        public string PricesCurrency
        {
            get
            {
                return pricescurrency;
            }

            set
            {
                Set(nameof(PricesCurrency), ref pricescurrency, value);
            }
        }

        public Visibility ImportToVisibility
        {
            get
            {
                // Depends only on whether the constructor received an array, so an empty array
                // still gives Visible.
                return (importable_attributes == null) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        private RelayCommand apply_command = null;
        /// <summary>
        /// Created on first access and then reused. CanExecute is true when any detail row has a
        /// non-empty SelectedImportField; because setup_import_fields preselects the part-number
        /// row, it turns true after a successful setup whenever importable_attributes was given.
        /// Executing it only raises a change notification for ImportToVisibility.
        /// </summary>
        public RelayCommand ApplyCommand
        {
            get
            {
                RelayCommand cm = apply_command;

                if (cm == null)
                {
                    cm = new RelayCommand(
                    () =>
                    {
                        OnPropertyChanged(nameof(ImportToVisibility));
                    },
                    () =>
                    {
                        foreach (var item in DetailItems)
                        {
                            if (!item.SelectedImportField.IsEmpty())
                                return true;
                        }
                        return false;
                    });

                    apply_command = cm;
                }
                return cm;
            }
        }

        private RelayCommand price_popup_command = null;
        /// <summary>
        /// Created on first access; it can always execute and each run inverts IsPricePopuped.
        /// </summary>
        public RelayCommand PricePopupCommand
        {
            get
            {
                RelayCommand cm = price_popup_command;

                if (cm == null)
                {
                    cm = new RelayCommand(
                    () =>
                    {
                        IsPricePopuped = !IsPricePopuped;
                    },
                    () =>
                    {
                        return true;
                    });

                    price_popup_command = cm;
                }
                return cm;
            }
        }

        /// <summary>
        /// Null means no import choices are built and ImportToVisibility stays Collapsed.
        /// </summary>
        private string[] importable_attributes;

        /// <summary>
        /// Shows placeholder rows at once, then either fills them from the cache or schedules an
        /// online lookup. Callers pass the part number to show and, optionally, the attribute names
        /// a row may be imported into.
        /// </summary>
        public ProductDetailDigikeyViewModel(string digikey_id, string[] importable_attributes = null)
        {
            this.importable_attributes = importable_attributes;
            // Runs before the empty check, so even a missing id leaves the eight labelled rows
            // visible under the error message.
            setup_skelton(digikey_id);

            if (digikey_id.IsEmpty())
            {
                ErrorMessage = Renrano_.Message(LM.Message.None_specify);
                return;
            }

            DigikeyID = digikey_id;

            // The cache lookup can both return a model and set err. A cached model is shown
            // immediately, and if err is also true the online fetch below still runs and replaces
            // it.
            ProductDetails m = DigikeyAPI.At_CacheOnly(digikey_id, out bool err);
            if (m != null)
                setup(m);

            // Without an error the cached result (or the placeholder rows when m was null) is
            // final and no fetch is scheduled.
            if (!err)
                return;

            LockingMessage = Renrano_.Message(LM.Message.Fetching_data);
            // The fetch is handed to the shared delayer: search_observee produces the result into
            // Args and search_dispatchee consumes it.
            OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, new Utility.CSharp.ObservableDelayer.Args());
        }

        /// <summary>
        /// Every branch stores a result in e.returnvalue and sets e.callback, failures included: a
        /// ProductDetails on success, an HttpStatusCode for either rate limit, or null for anything
        /// else.
        /// </summary>
        private void search_observee(Utility.CSharp.ObservableDelayer.Args e)
        {
            try
            {
                e.returnvalue = DigikeyAPI.At(DigikeyID);
                e.callback = true;
            }
            catch (Utility.WebTooManyRequestsPerMinuteException)
            {
                // 429 is the HTTP Too Many Requests status; the per-minute and per-day limits both
                // map to this same value, so the dispatch side cannot tell them apart.
                e.returnvalue = (System.Net.HttpStatusCode)429;
                e.callback = true;
            }
            catch (Utility.WebTooManyRequestsPerDayException)
            {
                e.returnvalue = (System.Net.HttpStatusCode)429;
                e.callback = true;
            }
            catch (Exception ex)
            {
                // The exception text is logged and a null result is passed on, which
                // search_dispatchee shows as the no-data message.
                Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// Consumes the value left by search_observee and, if it is a product, rebuilds the panel
        /// with setup.
        /// </summary>
        private void search_dispatchee(Utility.CSharp.ObservableDelayer.Args e)
        {
            // Set before any check so every exit path, including the early returns, marks the
            // request as terminated.
            e.terminated = true;
            if (!validate_status_code(e.returnvalue))
                return;

            // A status code or null does not cast, so m is null for anything but a product.
            ProductDetails m = e.returnvalue as ProductDetails;

            if (m == null)
            {
                LockingMessage = Renrano_.Message(LM.Message.No_data);
                return;
            }
            
            // Both messages are cleared before setup; setup can still set the no-data message
            // again if building the rows throws.
            LockingMessage = null;
            ErrorMessage = null;

            setup(m);
        }

        /// <summary>
        /// Rebuilds MainItems as eight rows in the same order setup uses, with only the part number
        /// filled, so the layout does not shift when data arrives. No import fields are added here.
        /// </summary>
        private void setup_skelton(string id)
        {
            MainItems.Clear();
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = DefinitionedAttribute.Digi_Key_Part_Number.ViewName,
                    Value = id,
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Make_maker),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Product_name),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Product_description),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Lead_status),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.RoHS_status),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Packaging),
                    Value = "",
                });
            MainItems.Add(
                new ProductDetailDigikeyViewModel_Item(this)
                {
                    Name = Renrano_.Message(LM.String.Stock_qty),
                    Value = "",
                });
        }

        /// <summary>
        /// Replaces all rows and prices from the model. A null model only sets the no-data message
        /// and leaves the current rows in place.
        /// </summary>
        private void setup(ProductDetails model)
        {
            if (model == null)
            {
                LockingMessage = Renrano_.Message(LM.Message.No_data);
                return;
            }

            // Read before clearing; it is handed only to the manufacturer row, where
            // OpenUrlCommand uses it to pick a URL prefix.
            string country = __get_country();

            // All three collections are emptied first, so an exception part-way through leaves
            // them partly filled under the no-data message.
            MainItems.Clear();
            Prices.Clear();
            DetailItems.Clear();
            try
            {
                // The id is taken from the model, so it may differ in form from the string passed
                // to the constructor.
                DigikeyID = model.DigiKeyPartNumber;
                ImageUrl = model.PrimaryPhoto;

                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = DefinitionedAttribute.Digi_Key_Part_Number.ViewName,
                        Value = model.DigiKeyPartNumber,
                    });
                // The manufacturer row is the only row given Country, and its Navi is the
                // manufacturer page from the model, opened by OpenUrlCommand.
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Make_maker),
                        Value = model.Manufacturer.Value,
                        Navi = model.ManufacturerPageUrl,
                        UseNaviIcon = true,
                        Country = country,
                    });
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Product_name),
                        Value = model.ManufacturerPartNumber,
                    });
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Product_description),
                        Value = model.ProductDescription,
                    });
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Lead_status),
                        Value = model.LeadStatus,
                    });
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.RoHS_status),
                        Value = model.RoHSStatus,
                    });
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Packaging),
                        Value = model.ProductStatus,
                    });
                // For example, a QuantityAvailable of 1500 gives the text "1500 db".
                MainItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Stock_qty),
                        Value = $"{model.QuantityAvailable} db",
                    });

                // Price breaks are added in the order the model lists them; setup_currency treats
                // index 0 as the first break.
                foreach (PriceBreak pb in model.StandardPricing)
                {
                    Prices.Add(new DigikeyPriceBreak(pb));
                }

                // Adds the same row objects, so a selection made on one of these rows is the same
                // selection in both collections.
                foreach (var i in MainItems)
                {
                    DetailItems.Add(i);
                }
                DetailItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Classfication),
                        Value = model.LimitedTaxonomy.GetCategoryString("/"),
                    });
                DetailItems.Add(
                    new ProductDetailDigikeyViewModel_Item(this)
                    {
                        Name = Renrano_.Message(LM.String.Series),
                        Value = model.Series.Value,
                    });
                foreach (PidVid pv in model.Parameters)
                {
                    DetailItems.Add(
                        new ProductDetailDigikeyViewModel_Item(this)
                        {
                            Name = pv.Parameter,
                            Value = pv.Value,
                        });
                }
                // A media link becomes a row only when its Url is non-empty and its MediaType is
                // not the "3D-Modell" string.
                foreach (MediaLinks v in model.MediaLinks)
                {
                    if (!v.Url.IsEmpty() && v.MediaType != "3D-Modell")
                    {
                        DetailItems.Add(
                            new ProductDetailDigikeyViewModel_Item(this)
                            {
                                Name = v.MediaType,
                                Value = v.Title,
                                Navi = v.Url,
                            });
                    }
                }

                // A product without a photo falls back to a bundled image path and a different
                // background colour string.
                if (ImageUrl.IsEmpty())
                {
                    ImageUrl = "Image/RenranoTree/Home.png";
                    ImageBackground = "#08000000";
                }
                else
                {
                    ImageBackground = "#18000000";
                }

                // setup_import_fields must run after DetailItems is complete because it fills each
                // row's ImportFields; the CanExecute refresh comes last so the Apply button sees
                // the preselected part-number row.
                setup_currency();
                setup_import_fields();
                ApplyCommand.RaiseCanExecuteChanged();
            }
            catch (Exception)
            {
                // Any exception while reading the model, for example a null Manufacturer or
                // Series, ends here and only sets the no-data message.
                LockingMessage = Renrano_.Message(LM.Message.No_data);
            }
        }

        /// <summary>
        /// Takes the currency from the application settings. If Prices is empty, UnitPrice and
        /// MinimumQuantity keep their earlier values.
        /// </summary>
        private void setup_currency()
        {
            string currency = __get_currency();

            PricesCurrency = currency;

            if (Prices.Any())
            {
                // The first price break gives the headline price, converted with
                // ConvertHelper.ChangeCurrency into PricesCurrency, which is null when the
                // application is not an IRenranoApplication.
                UnitPrice = Renrano.Utility.Converter.ConvertHelper.ChangeCurrency(Prices[0].UnitPrice, PricesCurrency, true);
                // For example, a first break at quantity 10 gives "10+ db".
                MinimumQuantity = $"{Prices[0].BreakQuantity}+ db";
            }
        }

        /// <summary>
        /// Gives every detail row the same list of import targets and preselects the part-number
        /// target on the row that shows the part number.
        /// </summary>
        private void setup_import_fields()
        {
            var def_att_names = DefinitionedAttribute.Digi_Key_Part_Number.ViewName;

            List<string> send_items = new List<string>();
            var h = new Header_attributes(Header.Spatials.PCB);
            // Without importable attributes no row gets any import choices, so ApplyCommand cannot
            // execute.
            if (importable_attributes == null)
                return;

            // Every defined attribute key except Value and PCBFootprint is excluded from the
            // offered targets; those two, and any name that is not a defined key, pass through.
            var other_def_names = DefinitionedAttribute.Dictionary.Keys.ToList();

            other_def_names.Remove(DefinitionedAttribute.Value.ToString());
            other_def_names.Remove(DefinitionedAttribute.PCBFootprint.ToString());

            // For example, importable names {"Value", K, "X"}, where K is another defined key and
            // "X" is not a key, leave send_items as {"Value", "X"}.
            foreach (string i in importable_attributes)
            {
                if (!other_def_names.Contains(i))
                    send_items.Add(i);
            }

            // Each row's list is the empty choice, then the part-number view name, then the view
            // names of send_items in order; the list is appended to, not cleared.
            foreach (var item in DetailItems)
            {
                item.ImportFields.Add("");
                item.ImportFields.Add(def_att_names);

                foreach (string i in send_items)
                {
                    item.ImportFields.Add(DefinitionedAttribute.ToViewName(i));
                }

                // Only a row whose Name equals the part-number label gets a preselection, which is
                // what makes ApplyCommand executable.
                if (item.Name == def_att_names)
                {
                    item.SelectedImportField = def_att_names;
                }
            }
        }

        /// <summary>
        /// This returns null when the running application is not an IRenranoApplication, for
        /// example in a designer or test host.
        /// </summary>
        internal static string __get_country()
        {
            var app = Application.Current as IRenranoApplication;
            if (app == null)
                return null;

            app.GetDigikeyLocal(out string taxon, out string country, out string currency, out string lang);
            return country;
        }

        /// <summary>
        /// Like __get_country, this returns null outside an IRenranoApplication; only the currency
        /// out value is used.
        /// </summary>
        internal static string __get_currency()
        {
            var app = Application.Current as IRenranoApplication;
            if (app == null)
                return null;

            app.GetDigikeyLocal(out string taxon, out string country, out string currency, out string lang);
            return currency;
        }

        /// <summary>
        /// Disposes each DetailItems row, which covers the MainItems rows too because after setup
        /// they are the same instances.
        /// </summary>
        public void Dispose()
        {
            foreach (var item in DetailItems)
            {
                item.Dispose();
            }
        }
    }

    /// <summary>
    /// One labelled row in the detail panel: a name and value, an optional link, and a per-row
    /// choice of import target that is kept unique across its parent's DetailItems.
    /// </summary>
    public class ProductDetailDigikeyViewModel_Item : ObservableObject, IDisposable
    {
        /// <summary>
        /// Used by the filter, by ImportToVisibility and by the refresh in RaisePropertyChanged; it
        /// must not be null.
        /// </summary>
        private ProductDetailDigikeyViewModel parent;

        public const string IDPropertyName = "ID";
        private int id = 0;
        public const string NamePropertyName = "Name";
        private string name = "";
        public const string ValuePropertyName = "Value";
        private string value = "";
        public const string NaviPropertyName = "Navi";
        private string navi = null;
        public const string UseNaviIconPropertyName = "UseNaviIcon";
        private bool use_navi = false;
        public const string CountryPropertyName = "Country";
        private string country = "";
        public const string SelectedImportFieldPropertyName = "SelectedImportField";
        private string selectedimportfield = "";
        public const string ImportFieldsPropertyName = "ImportFields";
        private ObservableCollection<string> importfields = new ObservableCollection<string>();
        public const string IsEnabledPropertyName = "IsEnabled";
        private bool isenabled = true;

        public ProductDetailDigikeyViewModel_Item(ProductDetailDigikeyViewModel parent)
        {
            this.parent = parent;
            // The filter is set on the default collection view of ImportFields, which bound
            // controls share. It hides any choice already selected by another row, so each target
            // can be picked by at most one row.
            System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = (p) =>
            {
                var obj = p.ToString();
                // The empty choice and this row's own selection always stay visible, so a row can
                // keep or clear what it has chosen.
                if (string.IsNullOrEmpty(obj) || (SelectedImportField == obj))
                    return true;

                // Collects every row's selection, this row included. For example, if row A picked
                // "Value", row B's list hides "Value" while row A's list still shows it.
                var h = new HashSet<string>();
                foreach (var item in parent.DetailItems)
                {
                    h.Add(item.SelectedImportField);
                }

                return !h.Contains(obj);
            };
        }

        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                Set(nameof(ID), ref id, value);
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Set(nameof(Name), ref name, value);
            }
        }

        public string Value
        {
            get
            {
                return value;
            }

            set
            {
                Set(nameof(Value), ref this.value, value);
            }
        }

        public string Navi
        {
            get
            {
                return navi;
            }

            set
            {
                Set(nameof(Navi), ref navi, value);
            }
        }

        public bool UseNaviIcon
        {
            get
            {
                return use_navi;
            }

            set
            {
                Set(nameof(UseNaviIcon), ref use_navi, value);
            }
        }

        public string Country
        {
            get
            {
                return country;
            }

            set
            {
                Set(nameof(Country), ref country, value);
            }
        }

        public string SelectedImportField
        {
            get
            {
                return selectedimportfield;
            }

            set
            {
                Set(nameof(SelectedImportField), ref selectedimportfield, value);
            }
        }

        public ObservableCollection<string> ImportFields
        {
            get
            {
                return importfields;
            }

            set
            {
                Set(nameof(ImportFields), ref importfields, value);
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isenabled;
            }

            set
            {
                Set(nameof(IsEnabled), ref isenabled, value);
            }
        }

        private RelayCommand open_url_command = null;
        /// <summary>
        /// Created on first access. Opens Navi in a browser: full http or https addresses are
        /// checked and opened as given, while other values are opened with a prefix chosen by
        /// Country.
        /// </summary>
        public RelayCommand OpenUrlCommand
        {
            get
            {
                RelayCommand cm = open_url_command;

                if (cm == null)
                {
                    cm = new RelayCommand(
                    () =>
                    {
                        if (this.Navi.IsEmpty())
                            return;
                        // Any value beginning with "http", including https addresses, goes through
                        // the URI check below; everything else is treated as a host-relative
                        // address.
                        bool use_prefix = !Navi.StartsWith("http");
                        if (!use_prefix)
                        {
                            // A value that does not parse as an absolute http or https URI is
                            // silently ignored.
                            if (!Uri.TryCreate(Navi, UriKind.Absolute, out Uri uri) ||
                                (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                                return;
                            Utility.IO.Process.Start(uri.AbsoluteUri, null);
                            return;
                        }
                        string path = null;
                        switch (Country)
                        {
                            case Settings.Language.Japanese:
                                path = "http://jp.";
                                break;
                            case Settings.Language.Chines:
                                path = "http://cn.";
                                break;
                            case Settings.Language.English:
                                path = "http://";
                                break;
                            default:
                                path = "http://www.";
                                break;
                        }
                        Utility.IO.Process.Start(path + Navi, null);
                    });

                    open_url_command = cm;
                }
                return cm;
            }
        }

        /// <summary>
        /// Forwards the parent's value.
        /// </summary>
        public Visibility ImportToVisibility
        {
            get
            {
                return parent.ImportToVisibility;
            }
        }

        /// <summary>
        /// Raises the change as usual, then, when SelectedImportField changes, refreshes the
        /// filtered view of every row so that a newly taken or released choice is hidden or shown
        /// in the other rows.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(SelectedImportField):
                    {
                        foreach (var item in parent.DetailItems)
                        {
                            System.Windows.Data.CollectionViewSource.GetDefaultView(item.ImportFields).Refresh();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes the filter from the shared default view so it no longer holds this row and its
        /// parent.
        /// </summary>
        public void Dispose()
        {
            System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = null;
        }
    }
}
