/*
 * Shows one ChipOne part in a dialog. The view model first lays out seven placeholder rows and,
 * when a cached search response exists, fills them from it. It may then start an online
 * SearchByPartsInfo query through the shared ObservableDelayer, and that result rebuilds the rows
 * again. setup is the one place that turns a response into MainItems, DetailItems, Prices,
 * currency, unit price and the import drop-downs. Each ProductDetailChipOneViewModel_Item keeps
 * its parent so its drop-down can hide fields picked by sibling rows and refresh them all when its
 * own pick changes; Dispose on the parent detaches those filters.
 */
using Renrano.Bootstrap;
using static Renrano.Data.IO.Parts;
using Renrano.Soap;
using Renrano.Soap.ChipOne;
using Renrano.Soap.ChipOne.SearchByPartsInfo;
using Renrano.Soap.Interface;
using Renrano.Type;
using static Renrano.Utility.CSharp.ObservableDelayer;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class ProductDetailChipOneViewModel : ObservableObject, IDisposable
    {
        #region property

        #region ChipOneID
        public const string ChipOneIDPropertyName = "ChipOneID";
        private string b0_pr_chiponeid_ = null;
        public string ChipOneID
        {
            get
            {
                return b0_pr_chiponeid_;
            }

            set
            {
                Set(ChipOneIDPropertyName, ref b0_pr_chiponeid_, value);
            }
        }
        #endregion

        #region BreadcrumbList
        public const string BreadcrumbListPropertyName = "BreadcrumbList";
        private string b0_pr_breadcrumblist_ = "";
        public string BreadcrumbList
        {
            get
            {
                return b0_pr_breadcrumblist_;
            }

            set
            {
                Set(BreadcrumbListPropertyName, ref b0_pr_breadcrumblist_, value);
            }
        }
        #endregion

        #region ImageUrl
        public const string ImageUrlPropertyName = "ImageUrl";
        private string b0_pr_imageurl_ = "";
        public string ImageUrl
        {
            get
            {
                return b0_pr_imageurl_;
            }

            set
            {
                Set(ImageUrlPropertyName, ref b0_pr_imageurl_, value);
            }
        }
        #endregion

        #region ImageBackground
        public const string ImageBackgroundPropertyName = "ImageBackground";
        /// <summary>
        /// Starts as a named colour. setup replaces it with opaque white behind the placeholder
        /// icon, or with fully transparent when an image URL is already set.
        /// </summary>
        private string b0_pr_imagebackground_ = "White";
        public string ImageBackground
        {
            get
            {
                return b0_pr_imagebackground_;
            }

            set
            {
                Set(ImageBackgroundPropertyName, ref b0_pr_imagebackground_, value);
            }
        }
        #endregion

        #region UnitPrice
        public const string UnitPricePropertyName = "UnitPrice";
        private string b0_pr_unitprice_ = "";
        public string UnitPrice
        {
            get
            {
                return b0_pr_unitprice_;
            }

            set
            {
                Set(UnitPricePropertyName, ref b0_pr_unitprice_, value);
            }
        }
        #endregion

        #region MinimumQuantity
        public const string MinimumQuantityPropertyName = "MinimumQuantity";
        private string b0_pr_minimumquantity_ = "";
        public string MinimumQuantity
        {
            get
            {
                return b0_pr_minimumquantity_;
            }

            set
            {
                Set(MinimumQuantityPropertyName, ref b0_pr_minimumquantity_, value);
            }
        }
        #endregion

        #region IsPricePopuped
        /// <summary>
        /// Flipped by PricePopupCommand, so the price table opens and closes on alternate
        /// invocations.
        /// </summary>
        public const string IsPricePopupedPropertyName = "IsPricePopuped";
        private bool b0_pr_ispricepopuped_ = false;
        public bool IsPricePopuped
        {
            get
            {
                return b0_pr_ispricepopuped_;
            }

            set
            {
                Set(IsPricePopupedPropertyName, ref b0_pr_ispricepopuped_, value);
            }
        }
        #endregion

        #region MainItems
        public const string MainItemsPropertyName = "MainItems";
        /// <summary>
        /// Holds the seven summary rows. After setup these same item objects also form the first
        /// seven entries of DetailItems, so a change made through one list shows in the other.
        /// </summary>
        private ObservableCollection<ProductDetailChipOneViewModel_Item> b0_pr_mainitems_ = new ObservableCollection<ProductDetailChipOneViewModel_Item>();
        public ObservableCollection<ProductDetailChipOneViewModel_Item> MainItems
        {
            get
            {
                return b0_pr_mainitems_;
            }

            set
            {
                Set(MainItemsPropertyName, ref b0_pr_mainitems_, value);
            }
        }
        #endregion

        #region DetailItems
        public const string DetailItemsPropertyName = "DetailItems";
        /// <summary>
        /// After setup this holds 15 rows: the seven shared summary rows, then package, three
        /// categories, lead time, MOQ, SPQ and the datasheet row. Only these rows get import
        /// drop-downs, and only they are disposed.
        /// </summary>
        private ObservableCollection<ProductDetailChipOneViewModel_Item> b0_pr_detailitems_ = new ObservableCollection<ProductDetailChipOneViewModel_Item>();
        public ObservableCollection<ProductDetailChipOneViewModel_Item> DetailItems
        {
            get
            {
                return b0_pr_detailitems_;
            }

            set
            {
                Set(DetailItemsPropertyName, ref b0_pr_detailitems_, value);
            }
        }
        #endregion

        #region Prices
        public const string PricesPropertyName = "Prices";
        /// <summary>
        /// Holds one ChipOnePriceBreak per usable price entry, in response order. The first entry
        /// is the one setup_currency uses for UnitPrice and MinimumQuantity.
        /// </summary>
        private ObservableCollection<ChipOnePriceBreak> b0_pr_prices_ = new ObservableCollection<ChipOnePriceBreak>();
        public ObservableCollection<ChipOnePriceBreak> Prices
        {
            get
            {
                return b0_pr_prices_;
            }

            set
            {
                Set(PricesPropertyName, ref b0_pr_prices_, value);
            }
        }
        #endregion

        #region LockingMessage
        /// <summary>
        /// Holds the searching text while the online query runs and the search-error text when a
        /// query fails or a response has no part number. It is cleared when a response of the right
        /// type arrives.
        /// </summary>
        public const string LockingMessagePropertyName = "LockingMessage";
        private string b0_pr_lockingmessage_ = null;
        public string LockingMessage
        {
            get
            {
                return b0_pr_lockingmessage_;
            }

            set
            {
                Set(LockingMessagePropertyName, ref b0_pr_lockingmessage_, value);
            }
        }
        #endregion

        #region ErrorMessage
        /// <summary>
        /// Set only when the constructor gets an empty id, and cleared when an online response of
        /// the right type arrives.
        /// </summary>
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string b0_pr_errormessage_ = null;
        public string ErrorMessage
        {
            get
            {
                return b0_pr_errormessage_;
            }

            set
            {
                Set(ErrorMessagePropertyName, ref b0_pr_errormessage_, value);
            }
        }
        #endregion

        #region PricesCurrency
        public const string PricesCurrencyPropertyName = "PricesCurrency";
        private string b0_pr_pricescurrency_ = "";
        public string PricesCurrency
        {
            get
            {
                return b0_pr_pricescurrency_;
            }

            set
            {
                Set(PricesCurrencyPropertyName, ref b0_pr_pricescurrency_, value);
            }
        }
        #endregion

        #region Visibilities
        public const string ImportToVisibilityPropertyName = "ImportToVisibility";
        public Visibility ImportToVisibility
        {
            get
            {
                // Computed from the field set in the constructor, which nothing else assigns. The
                // value therefore never changes after construction and no change notification is
                // raised for it.
                return b0_ImportableAttributes_ != null ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

        #endregion

        #region command
        private RelayCommand b0_rc_apply_ = null;
        public RelayCommand ApplyCommand
        {
            get
            {
                // Created on first access and cached, so every binding shares one instance whose
                // CanExecute setup can re-query through RaiseCanExecuteChanged.
                return b0_rc_apply_ ?? (b0_rc_apply_ = new RelayCommand(
                    () =>
                    {
                        base.OnPropertyChanged(nameof(ApplyCommand));
                    },
                    () =>
                    {
                        // Enabled as soon as any detail row has a non-empty import field chosen.
                        // Before setup, or without importable attributes, no row has a choice and
                        // the command stays disabled.
                        foreach (var c in DetailItems)
                        {
                            if (!c.SelectedImportField.IsEmpty())
                            {
                                return true;
                            }
                        }

                        return false;
                    }));
            }
        }

        private RelayCommand b0_rc_price_popup_ = null;
        public RelayCommand PricePopupCommand
        {
            get
            {
                return b0_rc_price_popup_ ?? (b0_rc_price_popup_ = new RelayCommand(
                    () =>
                    {
                        // Always executable; each invocation inverts the popup flag.
                        IsPricePopuped = !IsPricePopuped;
                    },
                    () => true));
            }
        }
        #endregion

        #region constructor / destructor

        /// <summary>
        /// Either null or the attribute names a caller may import into. Null hides the import
        /// column (ImportToVisibility) and leaves every drop-down empty.
        /// </summary>
        private string[] b0_ImportableAttributes_;

        public ProductDetailChipOneViewModel(string chipone_id, string[] importable_attributes = null)
        {
            // This is stored before any setup call, because setup_import_fields reads it while
            // building the drop-downs.
            b0_ImportableAttributes_ = importable_attributes;
            // The skeleton is built even for an empty id, so the dialog shows its labels together
            // with the error message.
            setup_skelton(chipone_id);

            if (chipone_id.IsEmpty())
            {
                ErrorMessage = Renrano_.Message(LM.Message._435_invalid_chipone_id);
            }
            else
            {
                ChipOneID = chipone_id;

                bool b1;
                // Reads only the cache. A returned response fills the view at once, and the out
                // flag alone decides whether an online query follows.
                var e1 = ChipOneAPI.At_CacheOnly(chipone_id, out b1);

                if (e1 != null)
                {
                    setup(e1);
                }

                // When the flag is false the cached view, or the bare skeleton, is final and no
                // query or searching message is shown.
                if (!b1)
                {
                    return;
                }

                LockingMessage = Renrano_.Message(LM.Message._433_searching);
                // search_observee runs the query and stores the result in Args; search_dispatchee
                // later reads that Args and updates the view.
                OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, new Args());
            }
        }
        #endregion

        #region interfaces
        private void search_observee(Args e)
        {
            try
            {
                // Both branches set callback to true. A thrown exception is thus passed on as a
                // null return value, which search_dispatchee reports as a search error rather than
                // leaving the dialog in the searching state.
                e.returnvalue = ChipOneAPI.SearchByPartsInfo(ChipOneID, false);
                e.callback = true;
            }
            catch (System.Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        private void search_dispatchee(Args e)
        {
            // Marks the Args as finished before any outcome is handled, so the error path ends the
            // search too.
            e.terminated = true;

            // This type test also catches the null left by a failed query and shows the
            // search-error text.
            if (!(e.returnvalue is SearchByPartsInfoResponse m1))
            {
                LockingMessage = Renrano_.Message(LM.Message._432_search_error);
                return;
            }
            else
            {
                LockingMessage = null;
            }

            // A valid response clears the invalid-id error. setup can still set the search-error
            // text again if the part number in the response is empty.
            ErrorMessage = null;
            setup(m1);
        }
        #endregion

        #region implementations

        /// <summary>
        /// Placeholder rows hold the requested id and empty values, in the same order and with the
        /// same labels setup uses later, so the layout does not shift when data arrives.
        /// </summary>
        private void setup_skelton(string id)
        {
            MainItems.Clear();
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano.Type.DefinitionedAttribute.Chip1Stop_Part_Number.ViewName, Value = id });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.stock), Value = "" });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.manufacturer), Value = "" });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.manufacturer_part), Value = "" });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.lead_free), Value = "" });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.roHS), Value = "" });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.quantity), Value = "" });
        }

        private void setup(SearchByPartsInfoResponse model)
        {
            // A missing model or an empty part number leaves the current rows (skeleton or cached)
            // untouched and only shows the search-error text.
            if (model?.c1SPartNumber == null || string.IsNullOrEmpty(model.c1SPartNumber))
            {
                LockingMessage = Renrano_.Message(LM.Message._432_search_error);
                return;
            }

            // All three lists are rebuilt from scratch with new item objects. A second call
            // (cached data first, online data after) therefore does not duplicate rows or import
            // options.
            MainItems.Clear();
            DetailItems.Clear();
            Prices.Clear();

            // The id shown is replaced by the one the response reports, which may differ in form
            // from the id the caller passed in.
            ChipOneID = model.c1SPartNumber;
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano.Type.DefinitionedAttribute.Chip1Stop_Part_Number.ViewName, Value = model.c1SPartNumber });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.stock), Value = model.stockArea });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.manufacturer), Value = model.manufacturer });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.manufacturer_part), Value = model.manufacturerPartNumber });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.lead_free), Value = model.leadFree });
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.roHS), Value = model.roHS });
            // Stock is formatted here with String_.F, while lead time, MOQ and SPQ below go
            // through ToStringOrEmpty.
            MainItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.quantity), Value = String_.F("{0}", model.stock) });

            // The summary rows are added by reference, not copied.
            foreach (var i in MainItems)
            {
                DetailItems.Add(i);
            }

            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.package), Value = model.package });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.e_category1), Value = model.category1 });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.e_category2), Value = model.category2 });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.e_category3), Value = model.category3 });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.leadTime), Value = model.leadTime.ToStringOrEmpty() });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.moq), Value = model.MOQ.ToStringOrEmpty() });
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.spq), Value = model.SPQ.ToStringOrEmpty() });

            // The same string becomes both the displayed value and Navi. OpenUrlCommand later
            // opens it only if it parses as an absolute http or https URI.
            var navi = model.dataSheet.Sed("http");
            DetailItems.Add(new ProductDetailChipOneViewModel_Item(this) { Name = Renrano_.Message(LM.String.datasheet), Value = navi, Navi = navi });

            // Entries that are null, or that have a null priceBreak, are skipped, so Prices may
            // hold fewer entries than the response.
            foreach (var i in model.price)
            {
                if (i == null)
                {
                    continue;
                }

                if (i.priceBreak == null)
                {
                    continue;
                }

                Prices.Add(new ChipOnePriceBreak(i));
            }

            // An empty image URL is replaced by a bundled icon with an opaque white backdrop.
            // Otherwise the backdrop is transparent so the part image shows as is.
            if (ImageUrl.IsEmpty())
            {
                ImageUrl = "/Resources;Component/Image/32x32_00/open_a_file.png";
                ImageBackground = "#FFFFFFFF";
            }
            else
            {
                ImageBackground = "#00000000";
            }

            setup_currency();
            setup_import_fields();

            // setup_import_fields may preselect a field, so the command's enabled state must be
            // re-evaluated after the rows change.
            ApplyCommand.RaiseCanExecuteChanged();
        }

        void setup_currency()
        {
            // This is null when the host is not an IRenranoApplication, and that null is handed to
            // ChangeCurrency.
            var v1 = __get_currency();
            PricesCurrency = v1;

            // With no usable price breaks, UnitPrice and MinimumQuantity keep whatever they held
            // before, which is empty text on a new instance.
            if (Prices.Any())
            {
                UnitPrice = Renrano.Utility.Converter.ConvertHelper.ChangeCurrency(Prices[0].UnitPrice, PricesCurrency, true);
                MinimumQuantity = String_.F("{0}", Prices[0].BreakQuantity);
            }
        }

        void setup_import_fields()
        {
            var imports = DefinitionedAttribute.Chip1Stop_Part_Number.ViewName;
            var attributes = new List<string>();

            var ci = new Header_attributes(Renrano.Data.IO.Parts.Header.Spatials.ChipOne);

            // Without importable attributes the drop-downs stay empty and nothing is preselected.
            if (b0_ImportableAttributes_ == null)
            {
                return;
            }

            // Every defined attribute except Value and PCBFootprint counts as already known. Only
            // importable names outside that set, plus Value and PCBFootprint when listed, become
            // extra options.
            var all = DefinitionedAttribute.Dictionary.Keys.ToList();

            all.Remove(DefinitionedAttribute.Value.ToString());
            all.Remove(DefinitionedAttribute.PCBFootprint.ToString());

            // Example: importable {Value, CustomA} where CustomA is not a defined key. Value
            // survives the filter because it was removed from all, and CustomA survives because it
            // was never in it; both are shown by view name.
            foreach (var i in b0_ImportableAttributes_)
            {
                if (all.Contains(i))
                {
                    continue;
                }

                attributes.Add(i);
            }

            if (!DetailItems.Any())
            {
                return;
            }

            foreach (var i in DetailItems)
            {
                // Each row's options start with an empty entry, which means no import, and then
                // the part-number field, followed by the kept attributes in input order.
                i.ImportFields.Add("");
                i.ImportFields.Add(imports);

                foreach (var j in attributes)
                {
                    i.ImportFields.Add(DefinitionedAttribute.ToViewName(j));
                }

                // Only the row whose label equals the part-number view name, the first summary
                // row, is preselected. This makes ApplyCommand executable right after setup.
                if (i.Name == imports)
                {
                    i.SelectedImportField = imports;
                }
            }
        }

        public void Dispose()
        {
            // Disposing the rows removes their collection-view filters, which otherwise keep
            // referring to this view model through their closures.
            foreach (var i in DetailItems)
            {
                i.Dispose();
            }
        }
        #endregion

        #region helper

        /// <summary>
        /// This returns null when the host application is not an IRenranoApplication, for example
        /// in a designer.
        /// </summary>
        internal static string __get_currency()
        {
            var a0 = Application.Current as IRenranoApplication;
            if (a0 != null)
            {
                // Of the four values GetChipOneLocal returns, only the third is used, as the
                // currency code.
                a0.GetChipOneLocal(out _, out _, out var b1, out _);
                return b1;
            }

            return null;
        }

        internal static bool __use_usd()
        {
            var a0 = Application.Current as IRenranoApplication;
            if (a0 != null)
            {
                a0.GetChipOneLocal(out _, out _, out var b1, out _);
                // This is true when there is no IRenranoApplication host, or when the host's
                // currency is exactly "USD".
                return b1 == "USD";
            }

            return true;
        }

        #endregion
    }

    public class ProductDetailChipOneViewModel_Item : ObservableObject, IDisposable
    {
        /// <summary>
        /// Set once in the constructor. The row reads DetailItems and ImportToVisibility through
        /// it.
        /// </summary>
        private ProductDetailChipOneViewModel b0_pr_parent_;

        #region property
        #region ID
        public const string IDPropertyName = "ID";
        private int b0_pr_id_ = 0;
        public int ID
        {
            get
            {
                return b0_pr_id_;
            }

            set
            {
                Set(IDPropertyName, ref b0_pr_id_, value);
            }
        }
        #endregion

        #region Name
        public const string NamePropertyName = "Name";
        private string b0_pr_name_ = null;
        public string Name
        {
            get
            {
                return b0_pr_name_;
            }

            set
            {
                Set(NamePropertyName, ref b0_pr_name_, value);
            }
        }
        #endregion

        #region Value
        public const string ValuePropertyName = "Value";
        private string b0_pr_value_ = null;
        public string Value
        {
            get
            {
                return b0_pr_value_;
            }

            set
            {
                Set(ValuePropertyName, ref b0_pr_value_, value);
            }
        }
        #endregion

        #region Navi
        public const string NaviPropertyName = "Navi";
        private string b0_pr_navi_ = null;
        public string Navi
        {
            get
            {
                return b0_pr_navi_;
            }

            set
            {
                Set(NaviPropertyName, ref b0_pr_navi_, value);
            }
        }
        #endregion

        #region UseNaviIcon
        public const string UseNaviIconPropertyName = "UseNaviIcon";
        private bool b0_pr_usenaviicon_ = false;
        public bool UseNaviIcon
        {
            get
            {
                return b0_pr_usenaviicon_;
            }

            set
            {
                Set(UseNaviIconPropertyName, ref b0_pr_usenaviicon_, value);
            }
        }
        #endregion

        #region SelectedImportField
        public const string SelectedImportFieldPropertyName = "SelectedImportField";
        private string b0_pr_selectedimportfield_ = null;
        public string SelectedImportField
        {
            get
            {
                return b0_pr_selectedimportfield_;
            }

            set
            {
                Set(SelectedImportFieldPropertyName, ref b0_pr_selectedimportfield_, value);
            }
        }
        #endregion

        #region ImportFields
        public const string ImportFieldsPropertyName = "ImportFields";
        private ObservableCollection<string> b0_pr_importfields_ = new ObservableCollection<string>();
        public ObservableCollection<string> ImportFields
        {
            get
            {
                return b0_pr_importfields_;
            }

            set
            {
                Set(ImportFieldsPropertyName, ref b0_pr_importfields_, value);
            }
        }
        #endregion

        #region IsEnabled
        public const string IsEnabledPropertyName = "IsEnabled";
        private bool b0_pr_isenabled_ = true;
        public bool IsEnabled
        {
            get
            {
                return b0_pr_isenabled_;
            }

            set
            {
                Set(IsEnabledPropertyName, ref b0_pr_isenabled_, value);
            }
        }
        #endregion
        #endregion

        private RelayCommand b0_rc_opennaviurl_ = null;

        public ProductDetailChipOneViewModel_Item(ProductDetailChipOneViewModel parent)
        {
            b0_pr_parent_ = parent;

            // The filter is installed on the default collection view, the one a bound ComboBox
            // uses, so every control showing ImportFields sees the same filtering.
            System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = a0 =>
            {
                var a1 = a0.ToString();
                if (!string.IsNullOrEmpty(a1))
                {
                    // A row always keeps its own current pick visible, even though that pick is
                    // also in the set built below.
                    if (SelectedImportField == a1)
                    {
                        return true;
                    }

                    // Collects the picks of all detail rows, including nulls and empty entries. A
                    // non-empty field is hidden when any other row has already chosen it. Example:
                    // if row A picked "Value", then "Value" vanishes from row B's list but stays
                    // in row A's.
                    var b2 = new HashSet<string>();

                    foreach (var i in parent.DetailItems)
                    {
                        b2.Add(i.SelectedImportField);
                    }

                    if (!b2.Contains(a1))
                    {
                        return true;
                    }
                }
                else
                {
                    // The empty entry is always kept so any row can clear its choice.
                    return true;
                }

                return false;
            };
        }

        #region command
        public RelayCommand OpenUrlCommand
        {
            get
            {
                // Navi may hold any text, so the command checks it before starting a process.
                return b0_rc_opennaviurl_ ?? (b0_rc_opennaviurl_ = new RelayCommand(() =>
                {
                    if (Navi.IsEmpty())
                    {
                        return;
                    }

                    // Relative paths and schemes other than http and https, such as ftp or file,
                    // are ignored without any message.
                    if (!Uri.TryCreate(Navi, UriKind.Absolute, out var uri) ||
                        (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                    {
                        return;
                    }

                    Process.Start(uri.AbsoluteUri, null);
                }));
            }
        }
        #endregion

        /// <summary>
        /// Forwards the parent's value so each row template can bind the import column's visibility
        /// directly.
        /// </summary>
        public Visibility ImportToVisibility { get => b0_pr_parent_.ImportToVisibility; }

        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            // One row's new pick changes which options its siblings may show, so every detail
            // row's view is refreshed, not just this one.
            if (propertyName == nameof(SelectedImportField))
            {
                foreach (var i in b0_pr_parent_.DetailItems)
                {
                    System.Windows.Data.CollectionViewSource.GetDefaultView(i.ImportFields).Refresh();
                }
            }
        }

        public void Dispose()
        {
            // Removes the filter closure, which holds the parent, from the shared default view.
            System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = null;
        }
    }
}
