/*
 * Backs a product-detail dialog for one CoreStaff part with bindable properties, lists of
 * attribute rows, price breaks and an image. The constructor first fills placeholder rows, then
 * shows any cached part and, if the cache says it is outdated, queues an online search whose
 * result flows through search_observee and search_dispatchee into setup. setup rebuilds MainItems,
 * DetailItems and Prices, then derives the currency, the headline unit price and the per-row
 * import choices. Each ProductDetailCoreStaffViewModel_Item keeps a back reference to its parent
 * so that its import-field list can hide choices already taken by sibling rows.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Soap.CoreStaff;
using Renrano.Soap.CoreStaff.SearchAPI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Data;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class ProductDetailCoreStaffViewModel : ObservableObject, IDisposable
    {
        public const string CoreStaffIDPropertyName = "CoreStaffID";
        private string core_staff_id = null;

        /// <summary>
        /// Assigned in the constructor before the cache lookup so that search_observee can read it,
        /// then overwritten with model.stockId by setup.
        /// </summary>
        public string CoreStaffID
        {
            get
            {
                return core_staff_id;
            }

            set
            {
                Set(StringTable.GetString(221235), ref core_staff_id, value);
            }
        }

        public const string ImageUrlPropertyName = "ImageUrl";
        private string image_url = "";
        public const string ImageBackgroundPropertyName = "ImageBackground";
        private string image_background = StringTable.GetString(221405);
        public const string UnitPricePropertyName = "UnitPrice";
        private string unit_price = "";
        public const string MinimumQuantityPropertyName = "MinimumQuantity";
        private string minimum_quantity = "";
        public const string IsPricePopupedPropertyName = "IsPricePopuped";
        private bool is_price_popuped = false;
        public const string MainItemsPropertyName = "MainItems";
        /// <summary>
        /// After setup, each MainItems row is also added to DetailItems, so the two collections
        /// share item instances and editing one row shows in both lists.
        /// </summary>
        private ObservableCollection<ProductDetailCoreStaffViewModel_Item> main_items = new ObservableCollection<ProductDetailCoreStaffViewModel_Item>();
        public const string DetailItemsPropertyName = "DetailItems";
        private ObservableCollection<ProductDetailCoreStaffViewModel_Item> detail_items = new ObservableCollection<ProductDetailCoreStaffViewModel_Item>();
        public const string PricesPropertyName = "Prices";
        private ObservableCollection<CoreStaffPriceBreak> prices = new ObservableCollection<CoreStaffPriceBreak>();
        public const string LockingMessagePropertyName = "LockingMessage";
        private string locking_message = null;
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string error_message = null;
        public const string PricesCurrencyPropertyName = "PricesCurrency";
        private string prices_currency = "";
        public const string ImportToVisibilityPropertyName = "ImportToVisibility";

        public string LockingMessage
        {
            get
            {
                return locking_message;
            }

            set
            {
                Set(StringTable.GetString(221350), ref locking_message, value);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return error_message;
            }

            set
            {
                Set(StringTable.GetString(221369), ref error_message, value);
            }
        }

        public ObservableCollection<ProductDetailCoreStaffViewModel_Item> MainItems
        {
            get
            {
                return main_items;
            }

            set
            {
                Set(StringTable.GetString(221317), ref main_items, value);
            }
        }

        public ObservableCollection<ProductDetailCoreStaffViewModel_Item> DetailItems
        {
            get
            {
                return detail_items;
            }

            set
            {
                Set(StringTable.GetString(221339), ref detail_items, value);
            }
        }

        public ObservableCollection<CoreStaffPriceBreak> Prices
        {
            get
            {
                return prices;
            }

            set
            {
                Set(StringTable.GetString(221359), ref prices, value);
            }
        }

        public string ImageUrl
        {
            get
            {
                return image_url;
            }

            set
            {
                Set(StringTable.GetString(221255), ref image_url, value);
            }
        }

        public string ImageBackground
        {
            get
            {
                return image_background;
            }

            set
            {
                Set(StringTable.GetString(221276), ref image_background, value);
            }
        }

        public string UnitPrice
        {
            get
            {
                return unit_price;
            }

            set
            {
                Set(StringTable.GetString(221292), ref unit_price, value);
            }
        }

        public string MinimumQuantity
        {
            get
            {
                return minimum_quantity;
            }

            set
            {
                Set(StringTable.GetString(221282), ref minimum_quantity, value);
            }
        }

        public bool IsPricePopuped
        {
            get
            {
                return is_price_popuped;
            }

            set
            {
                Set(StringTable.GetString(221298), ref is_price_popuped, value);
            }
        }

        public string PricesCurrency
        {
            get
            {
                return prices_currency;
            }

            set
            {
                Set(StringTable.GetString(221386), ref prices_currency, value);
            }
        }

        /// <summary>
        /// Visible whenever an importable-attribute array was passed to the constructor, even an
        /// empty one; a null array hides the import controls for every row.
        /// </summary>
        public Visibility ImportToVisibility
        {
            get
            {
                if (importable_attributes != null)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Created lazily and cached in apply_command so the view binds to one instance whose
        /// CanExecute can be re-raised.
        /// </summary>
        public RelayCommand ApplyCommand
        {
            get
            {
                RelayCommand result = apply_command;
                if (result != null)
                {
                    return result;
                }

                return apply_command = new RelayCommand(() =>
                {
                    OnPropertyChanged(StringTable.GetString(223123));
                }, () =>
                {
                    // Apply is enabled as soon as any detail row has a non-empty import field
                    // chosen; setup re-raises CanExecuteChanged after preselecting the part-number
                    // row.
                    foreach (ProductDetailCoreStaffViewModel_Item detailItem in DetailItems)
                    {
                        if (!detailItem.SelectedImportField.IsEmpty())
                        {
                            return true;
                        }
                    }

                    return false;
                });
            }
        }

        /// <summary>
        /// Toggles IsPricePopuped on each execution and is always executable.
        /// </summary>
        public RelayCommand PricePopupCommand
        {
            get
            {
                RelayCommand result = price_popup_command;
                if (result != null)
                {
                    return result;
                }

                return price_popup_command = new RelayCommand(() =>
                {
                    IsPricePopuped = !IsPricePopuped;
                }, () =>
                {
                    return true;
                });
            }
        }

        #region Commands
        private RelayCommand apply_command;
        private RelayCommand price_popup_command;
        #endregion

        /// <summary>
        /// Set only by the constructor; null means no import mapping, which collapses
        /// ImportToVisibility and makes setup_import_fields return before adding choices.
        /// </summary>
        private string[] importable_attributes;

        public ProductDetailCoreStaffViewModel(string CoreStaff_id, string[] importable_attributes = null)
        {
            this.importable_attributes = importable_attributes;
            // The skeleton rows go in first, so the dialog shows the requested id and empty
            // labelled rows even when the id is empty or the cache holds nothing.
            setup_skelton(CoreStaff_id);
            // An empty id stops here: CoreStaffID stays null and no cache lookup or online search
            // is started.
            if (CoreStaff_id.IsEmpty())
            {
                ErrorMessage = Renrano_.Message(LM.Message.PartNumberIsEmpty);
                return;
            }  // End if

            CoreStaffID = CoreStaff_id;
            bool is_outdated;
            // Cache-only lookup; model may be null while is_outdated is still true, in which case
            // only the online search can fill the dialog.
            Soap.CoreStaff.SearchAPI.CoreStaffPart model = CoreStaffAPI.At_CacheOnly(CoreStaff_id, out is_outdated);
            if (model != null)
            {
                setup(model);
            }  // End if

            // The locking message stays visible until search_dispatchee clears it on success or
            // replaces it with a failure message.
            if (is_outdated)
            {
                LockingMessage = Renrano_.Message(LM.Message.Searching);
                // Registers the observee/dispatchee pair with a fresh Args; the observee stores
                // its result in e.returnvalue, which the dispatchee later reads from the same
                // Args.
                OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, new ObservableDelayer.Args());
            }  // End if
        }  // End of Constructor

        /// <summary>
        /// Every catch path sets e.callback, so a failed request still reaches search_dispatchee;
        /// rate-limit errors become the status code 429 and any other exception is logged and
        /// becomes null.
        /// </summary>
        private void search_observee(ObservableDelayer.Args e)
        {
            try
            {
                e.returnvalue = CoreStaffAPI.At(CoreStaffID);
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException)
            {
                e.returnvalue = (HttpStatusCode)429;
                e.callback = true;
            }
            catch (WebTooManyRequestsPerDayException)
            {
                e.returnvalue = (HttpStatusCode)429;
                e.callback = true;
            }
            catch (Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }  // End of Method

        private void search_dispatchee(ObservableDelayer.Args e)
        {
            // Set before any early return so every path below leaves the Args marked as
            // terminated.
            e.terminated = true;
            // A status code such as the 429 stored by the observee goes through
            // validate_status_code first; only a value that passes is treated as a part.
            if (!validate_status_code(e.returnvalue))
            {
                return;
            }

            Soap.CoreStaff.SearchAPI.CoreStaffPart model = e.returnvalue as Soap.CoreStaff.SearchAPI.CoreStaffPart;
            // Covers both a null result from the general catch and any other value that is not a
            // CoreStaffPart.
            if (model == null)
            {
                LockingMessage = Renrano_.Message(LM.Message.FailedToGetPart);
                return;
            }

            // Both messages are cleared before setup so that the fresh data is not covered by the
            // searching notice or a stale error.
            LockingMessage = null;
            ErrorMessage = null;
            setup(model);
        }  // End of Method

        /// <summary>
        /// Rebuilds MainItems with six labelled rows, only the first holding a value (the requested
        /// id); setup later replaces them with real rows.
        /// </summary>
        private void setup_skelton(string id)
        {
            MainItems.Clear();
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = DefinitionedAttribute.CoreStaff_Part_Number.ViewName, Value = id });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Maker), Value = "" });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.ProductName), Value = "" });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Description), Value = "" });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.RoHS), Value = "" });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Stock), Value = "" });
        }  // End of Method

        /// <summary>
        /// Clears and refills all three collections from the part, so calling it again, as the
        /// cache hit and then the online result do, replaces rather than appends.
        /// </summary>
        private void setup(Soap.CoreStaff.SearchAPI.CoreStaffPart model)
        {
            if (model == null)
            {
                LockingMessage = Renrano_.Message(LM.Message.FailedToGetPart);
                return;
            }

            string language = __get_language();
            MainItems.Clear();
            DetailItems.Clear();
            Prices.Clear();
            CoreStaffID = model.stockId;
            ImageUrl = model.img3;
            // These rows are new instances, so the earlier skeleton rows and their import-field
            // lists are dropped from MainItems.
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = DefinitionedAttribute.CoreStaff_Part_Number.ViewName, Value = model.stockId });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Maker), Value = model.makerName });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.ProductName), Value = model.productName });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.RoHS), Value = model.rohs_label });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = LM.GetResource(StringTable.GetString(221399)), Value = model.packageType_label });
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = LM.GetResource(StringTable.GetString(221416)), Value = model.typeStock_label });
            // Quantities go through a string-table format with F, the same format that is used for
            // the minimum order quantity further down.
            MainItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.StockQuantity), Value = StringTable.GetString(221432).F(model.qty)});
            // Each break runs from the previous range bound to its own, with the first starting at
            // 0; for example range1 = 10 and range2 = 50 with price1 and price2 set give breaks
            // (0, 10, price1) and (10, 50, price2). A null price skips only its own break, so the
            // next one still starts at the preceding range value.
            if (model.price1 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(0, model.range1, model.price1));
            }  // End if

            if (model.price2 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range1, model.range2, model.price2));
            }  // End if

            if (model.price3 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range2, model.range3, model.price3));
            }  // End if

            if (model.price4 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range3, model.range4, model.price4));
            }  // End if

            if (model.price5 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range4, model.range5, model.price5));
            }  // End if

            if (model.price6 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range5, model.range6, model.price6));
            }  // End if

            if (model.price7 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range6, model.range7, model.price7));
            }  // End if

            if (model.price8 != null)
            {
                Prices.Add(new CoreStaffPriceBreak(model.range7, model.range8, model.price8));
            }  // End if

            // The detail list opens with the main rows, then appends rows shown only in the detail
            // view.
            foreach (ProductDetailCoreStaffViewModel_Item item in MainItems)
            {
                DetailItems.Add(item);
            }  // End loop

            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Category), Value = create_category(model.category1_label, model.category2_label, model.category3_label) });
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.MinimumOrderQuantity), Value = StringTable.GetString(221432).F(model.moq)});
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = LM.GetResource(StringTable.GetString(221424)), Value = model.location_label });
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Reeling), Value = model.reeling_label });
            // Rows with Navi set can be opened through their OpenUrlCommand; only the datasheet
            // and detail-URL rows get a link here.
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Datasheet), Value = model.dataSheet, Navi = model.dataSheet });
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = LM.GetResource(StringTable.GetString(222976)), Value = model.warrantyType_label });
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.Remarks), Value = model.explt_label });
            DetailItems.Add(new ProductDetailCoreStaffViewModel_Item(this) { Name = Renrano_.Message(LM.String.DetailUrl), Value = model.detailUrl, Navi = model.detailUrl });
            // When the part has no image, a string-table fallback image and a matching background
            // are used; otherwise a different background is chosen.
            if (ImageUrl.IsEmpty())
            {
                ImageUrl = StringTable.GetString(223023);
                ImageBackground = StringTable.GetString(223119);
            }  // End if
            else
            {
                ImageBackground = StringTable.GetString(223111);
            }

            // Currency must be set up after Prices is filled because it reads the first break, and
            // import fields after DetailItems is complete because they are attached to each detail
            // row.
            setup_currency();
            setup_import_fields();
            ApplyCommand.RaiseCanExecuteChanged();
        }  // End of Method

        /// <summary>
        /// The currency is stored even when there are no price breaks; UnitPrice and
        /// MinimumQuantity are then left at their previous values.
        /// </summary>
        private void setup_currency()
        {
            PricesCurrency = __get_currency();
            if (!Prices.Any())
            {
                return;
            }  // End if

            // The headline price and minimum quantity both come from Prices[0], the break that
            // starts at quantity 0 when price1 is present.
            UnitPrice = Renrano.Utility.Converter.ConvertHelper.ChangeCurrency(Prices[0].UnitPrice, PricesCurrency, true);
            MinimumQuantity = StringTable.GetString(223105).F(Prices[0].BreakQuantity);
        }  // End of Method

        private void setup_import_fields()
        {
            string name_str = DefinitionedAttribute.CoreStaff_Part_Number.ViewName;
            List<string> fields = new List<string>();
            _ = new Header_attributes(Header.Spatials.Id);
            // Without importable attributes no row gets any choices, so no row is preselected and
            // Apply stays disabled.
            if (importable_attributes == null)
            {
                return;
            }  // End if

            // Any importable attribute that is a key of DefinitionedAttribute.Dictionary is
            // dropped, except Value and PCBFootprint, which are taken out of the key list and so
            // remain offered when passed in.
            List<string> keys = DefinitionedAttribute.Dictionary.Keys.ToList();
            keys.Remove(DefinitionedAttribute.Value.ToString());
            keys.Remove(DefinitionedAttribute.PCBFootprint.ToString());
            foreach (string attribute in importable_attributes)
            {
                if (!keys.Contains(attribute))
                {
                    fields.Add(attribute);
                }  // End if
            }  // End loop

            if (DetailItems.Any())
            {
                foreach (ProductDetailCoreStaffViewModel_Item item in DetailItems)
                {
                    // Every row gets the same list: an empty entry, the part-number view name,
                    // then the view names of the kept attributes in their input order.
                    item.ImportFields.Add("");
                    item.ImportFields.Add(name_str);
                    foreach (string field in fields)
                    {
                        item.ImportFields.Add(DefinitionedAttribute.ToViewName(field));
                    }  // End loop

                    // The part-number row is preselected, so its choice is hidden from every other
                    // row's filtered list and Apply becomes executable.
                    if (item.Name == name_str)
                    {
                        item.SelectedImportField = name_str;
                    }  // End if
                }  // End loop
            }  // End if
        }  // End of Method

        /// <summary>
        /// Joins the non-empty category labels with a string-table separator; for example "A", "",
        /// "C" gives "A" + separator + "C", and an empty first label with a second label "B" gives
        /// separator + "B".
        /// </summary>
        private string create_category(string category1, string category2, string category3)
        {
            string str = "";
            if (!string.IsNullOrEmpty(category1))
            {
                str += category1;
            }  // End if

            if (!string.IsNullOrEmpty(category2))
            {
                str = str + StringTable.GetString(223127) + category2;
            }  // End if

            if (!string.IsNullOrEmpty(category3))
            {
                str = str + StringTable.GetString(223127) + category3;
            }  // End if

            return str;
        }  // End of Method

        /// <summary>
        /// Returns null when the running application does not implement IRenranoApplication;
        /// otherwise the third output of GetCoreStaffLocal.
        /// </summary>
        internal static string __get_currency()
        {
            Soap.Interface.IRenranoApplication application = Application.Current as Soap.Interface.IRenranoApplication;
            if (application == null)
            {
                return null;
            }  // End if

            application.GetCoreStaffLocal(out _, out _, out string currency, out _);
            return currency;
        }  // End of Method

        /// <summary>
        /// Same lookup as __get_currency but returns the first output of GetCoreStaffLocal.
        /// </summary>
        internal static string __get_language()
        {
            Soap.Interface.IRenranoApplication application = Application.Current as Soap.Interface.IRenranoApplication;
            if (application == null)
            {
                return null;
            }  // End if

            application.GetCoreStaffLocal(out string language, out _, out _, out _);
            return language;
        }  // End of Method

        /// <summary>
        /// Only rows in DetailItems have their filters detached; rows that are only in MainItems
        /// are not visited.
        /// </summary>
        public void Dispose()
        {
            foreach (ProductDetailCoreStaffViewModel_Item item in DetailItems)
            {
                item.Dispose();
            }  // End loop
        }  // End of Method
    }  // End of Class

    /// <summary>
    /// One labelled row of the detail dialog, holding a value, an optional link and the import
    /// field chosen for it from a list filtered against its sibling rows.
    /// </summary>
    public class ProductDetailCoreStaffViewModel_Item : ObservableObject, IDisposable
    {
        /// <summary>
        /// Used by the import-field filter, by ImportToVisibility and by RaisePropertyChanged to
        /// reach all sibling rows through parent.DetailItems.
        /// </summary>
        private ProductDetailCoreStaffViewModel parent;
        public const string IDPropertyName = "ID";
        private int guid = 0;
        public const string NamePropertyName = "Name";
        private string name = null;
        public const string ValuePropertyName = "Value";
        private string value = null;
        public const string NaviPropertyName = "Navi";
        private string url = null;
        public const string UseNaviIconPropertyName = "UseNaviIcon";
        private bool use_navi_icon = false;
        public const string SelectedImportFieldPropertyName = "SelectedImportField";
        private string selected_import_field = null;
        public const string ImportFieldsPropertyName = "ImportFields";
        private ObservableCollection<string> import_fields = new ObservableCollection<string>();
        public const string IsEnabledPropertyName = "IsEnabled";
        private bool is_enabled = true;

        public ProductDetailCoreStaffViewModel_Item(ProductDetailCoreStaffViewModel parent)
        {
            this.parent = parent;
            // The filter keeps the empty entry and this row's own selection, and hides any field
            // another detail row has selected; for example if row A selects the part number, row
            // B's list no longer shows it while row A's still does.
            CollectionViewSource.GetDefaultView(ImportFields).Filter = field =>
            {
                string s = field.ToString();
                if (string.IsNullOrEmpty(s))
                {
                    return true;
                }  // End if

                if (SelectedImportField == s)
                {
                    return true;
                }  // End if

                // The set is rebuilt on every filter call, so it reflects the current selections
                // of all detail rows, this row's included, whose own value was already accepted
                // above.
                HashSet<string> list = new HashSet<string>();
                foreach (ProductDetailCoreStaffViewModel_Item input in this.parent.DetailItems)
                {
                    list.Add(input.SelectedImportField);
                }  // End loop

                return !list.Contains(s);
            };
        }  // End of Constructor

        public int ID
        {
            get
            {
                return guid;
            }

            set
            {
                Set(StringTable.GetString(223146), ref guid, value);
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
                Set(StringTable.GetString(223145), ref name, value);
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
                Set(StringTable.GetString(223138), ref this.value, value);
            }
        }

        public string Navi
        {
            get
            {
                return url;
            }

            set
            {
                Set(StringTable.GetString(223164), ref url, value);
            }
        }

        public bool UseNaviIcon
        {
            get
            {
                return use_navi_icon;
            }

            set
            {
                Set(StringTable.GetString(223161), ref use_navi_icon, value);
            }
        }

        public string SelectedImportField
        {
            get
            {
                return selected_import_field;
            }

            set
            {
                Set(StringTable.GetString(223181), ref selected_import_field, value);
            }
        }

        public ObservableCollection<string> ImportFields
        {
            get
            {
                return import_fields;
            }

            set
            {
                Set(StringTable.GetString(223193), ref import_fields, value);
            }
        }

        public bool IsEnabled
        {
            get
            {
                return is_enabled;
            }

            set
            {
                Set(StringTable.GetString(223210), ref is_enabled, value);
            }
        }

        public RelayCommand OpenUrlCommand
        {
            get
            {
                RelayCommand result = open_url_command;
                if (result != null)
                {
                    return result;
                }

                // No CanExecute is given; an empty Navi makes execution a no-op, otherwise Navi is
                // passed to Renrano.Utility.IO.Process.Start.
                return open_url_command = new RelayCommand(() =>
                {
                    if (Navi.IsEmpty())
                    {
                        return;
                    }  // End if

                    Renrano.Utility.IO.Process.Start(Navi, null);
                });
            }
        }

        /// <summary>
        /// Read from the parent so that every row follows the parent's importable-attribute
        /// setting.
        /// </summary>
        public Visibility ImportToVisibility
        {
            get
            {
                return parent.ImportToVisibility;
            }
        }

        /// <summary>
        /// When the raised name equals the string-table entry checked here, the default view of
        /// every sibling's import list is refreshed so its filter re-runs against the current
        /// selections.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            string n = propertyName;
            base.RaisePropertyChanged(n);
            if (propertyName == StringTable.GetString(223200))
            {
                foreach (ProductDetailCoreStaffViewModel_Item item in parent.DetailItems)
                {
                    CollectionViewSource.GetDefaultView(item.ImportFields).Refresh();
                }  // End loop
            }  // End if
        }  // End of Method

        /// <summary>
        /// Detaches the filter lambda, which holds references to this row and its parent, from the
        /// default view of ImportFields.
        /// </summary>
        public void Dispose()
        {
            CollectionViewSource.GetDefaultView(ImportFields).Filter = null;
        }  // End of Method

        #region Commands
        private RelayCommand open_url_command;
        #endregion
    }  // End of Class
}  // End of Namespace
