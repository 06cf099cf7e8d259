/*
 * Fills a WPF part-detail view from the part search API in Soap.Mouser.MouserAPI. The constructor
 * first builds placeholder rows, then fills them from At_CacheOnly. If nothing was cached, it
 * registers search_observee and search_dispatchee with the shared ObservableDelayer.
 * search_observee stores either a part or an error marker in the shared Args, and
 * search_dispatchee checks that value and passes a part to setup. setup rebuilds MainItems,
 * DetailItems and Prices, works out currency and import choices, and then re-evaluates
 * ApplyCommand. Each row item keeps a reference to its parent, so its import-field filter can hide
 * choices that sibling rows have already taken.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using Renrano.Soap.Mouser.SearchAPI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using String_ = Renrano.Utility.Extension.String_;
#endregion

namespace Renrano.UI.Dialog.PartsObjects
{
	#region Mouser Call Infrastructure

	#region Parts Resource ViewModel for DataGrid

	public partial class ProductDetailMouserViewModel : ObservableObject, IDisposable
	{
		#region Post Ccm2 Fields

		/// <inheritdoc />
		public const string MouserIDPropertyName = "MouserID";

		/// <summary>
		/// Stays null when the constructor gets an empty id. Otherwise it is set in the constructor
		/// and replaced by the part number whenever setup runs.
		/// </summary>
		string mouserId = null;

		/// <inheritdoc />
		public const string ImageUrlPropertyName = "ImageUrl";

		string imageUrl = "";

		/// <inheritdoc />
		public const string ImageBackgroundPropertyName = "ImageBackground";

		/// <summary>
		/// Starting background from the string table. setup overwrites it depending on whether the
		/// part has an image path.
		/// </summary>
		string imageBackground = StringTable.GetString(211979);

		/// <inheritdoc />
		public const string UnitPricePropertyName = "UnitPrice";

		string unitPrice = "";

		/// <inheritdoc />
		public const string MinimumQuantityPropertyName = "MinimumQuantity";

		string minimumQuantity = "";

		/// <inheritdoc />
		public const string IsPricePopupedPropertyName = "IsPricePopuped";

		bool isPricePopuped = false;

		/// <inheritdoc />
		public const string MainItemsPropertyName = "MainItems";

		/// <summary>
		/// Summary rows. setup copies every one of these objects into DetailItems as well, so the
		/// same item instances appear in both collections.
		/// </summary>
		ObservableCollection<ProductDetailMouserViewModel_Item> mainItems = new ObservableCollection<ProductDetailMouserViewModel_Item>();

		/// <inheritdoc />
		public const string DetailItemsPropertyName = "DetailItems";

		ObservableCollection<ProductDetailMouserViewModel_Item> detailItems = new ObservableCollection<ProductDetailMouserViewModel_Item>();

		/// <inheritdoc />
		public const string PricesPropertyName = "Prices";

		/// <summary>
		/// Kept in the API's price-break order. setup_currency treats Prices[0] as the break to
		/// show as the unit price.
		/// </summary>
		ObservableCollection<MouserPriceBreak> prices = new ObservableCollection<MouserPriceBreak>();

		/// <inheritdoc />
		public const string LockingMessagePropertyName = "LockingMessage";

		/// <summary>
		/// Holds the waiting or no-reply text. search_dispatchee clears it only after a reply that
		/// is a part.
		/// </summary>
		string lockingMessage = null;

		/// <inheritdoc />
		public const string ErrorMessagePropertyName = "ErrorMessage";

		string errorMessage = null;

		/// <inheritdoc />
		public const string PricesCurrencyPropertyName = "PricesCurrency";

		string pricesCurrency = "";

		/// <inheritdoc />
		public const string ImportToVisibilityPropertyName = "ImportToVisibility";

		#endregion

		#region Public Properties

		#region PreCcm2
		
		/// <summary>  Sets and gets the MouserID property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string MouserID
		{
			get => mouserId;
			set => Set(StringTable.GetString(212348), ref mouserId, value);
		}

		/// <summary>  Sets and gets the ImageUrl property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string ImageUrl
		{
			get => imageUrl;
			set => Set(StringTable.GetString(212341), ref imageUrl, value);
		}

		/// <summary>  Sets and gets the ImageBackground property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string ImageBackground
		{
			get => imageBackground;
			set => Set(StringTable.GetString(212362), ref imageBackground, value);
		}

		/// <summary>  Sets and gets the UnitPrice property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string UnitPrice
		{
			get => unitPrice;
			set => Set(StringTable.GetString(212378), ref unitPrice, value);
		}

		/// <summary>  Sets and gets the MinimumQuantity property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string MinimumQuantity
		{
			get => minimumQuantity;
			set => Set(StringTable.GetString(212368), ref minimumQuantity, value);
		}

		/// <summary>  Sets and gets the IsPricePopuped property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public bool IsPricePopuped
		{
			get => isPricePopuped;
			set => Set(StringTable.GetString(212384), ref isPricePopuped, value);
		}

		/// <summary>  Sets and gets the MainItems property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public ObservableCollection<ProductDetailMouserViewModel_Item> MainItems
		{
			get => mainItems;
			set => Set(StringTable.GetString(212403), ref mainItems, value);
		}

		/// <summary>  Sets and gets the DetailItems property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public ObservableCollection<ProductDetailMouserViewModel_Item> DetailItems
		{
			get => detailItems;
			set => Set(StringTable.GetString(212425), ref detailItems, value);
		}

		/// <summary>  Sets and gets the Prices property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public ObservableCollection<MouserPriceBreak> Prices
		{
			get => prices;
			set => Set(StringTable.GetString(212445), ref prices, value);
		}

		/// <summary>  Sets and gets the LockingMessage property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string LockingMessage
		{
			get => lockingMessage;
			set => Set(StringTable.GetString(212436), ref lockingMessage, value);
		}

		/// <summary>  Sets and gets the ErrorMessage property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string ErrorMessage
		{
			get => errorMessage;
			set => Set(StringTable.GetString(212455), ref errorMessage, value);
		}

		/// <summary>  Sets and gets the PricesCurrency property.
		/// Changes to that property's value raise the PropertyChanged event. </summary>
		public string PricesCurrency
		{
			get => pricesCurrency;
			set => Set(StringTable.GetString(212472), ref pricesCurrency, value);
		}

		#endregion

		/// <summary>  Gets the ImportToVisibility property. </summary>
		public Visibility ImportToVisibility => importableAttributes != null ? Visibility.Visible : Visibility.Collapsed;

		#endregion

		#region RelayCommand

		public RelayCommand ApplyCommand
		{
			// Created on first access and then reused. setup calls RaiseCanExecuteChanged on this
			// same instance.
			get => applyCommand ?? (applyCommand = new RelayCommand(() =>
			{
				// Raising this notification is the whole apply action; listeners on the view model
				// decide what to do with the selected import fields.
				base.OnPropertyChanged(StringTable.GetString(212124));
			}, () =>
			{
				// Apply is enabled once at least one detail row has a non-empty
				// SelectedImportField. The part-number row gets one in setup_import_fields, so
				// apply is usually enabled after import fields are built.
				foreach(var e in DetailItems)
					if(!e.SelectedImportField.IsEmpty())
						return true;
				return false;
			}));
		}

		RelayCommand applyCommand = null;

		public RelayCommand PricePopupCommand
		{
			get => pricePopupCommand ?? (pricePopupCommand = new RelayCommand(() =>
			{
				// Flips the price popup flag on each call. The command can always execute.
				IsPricePopuped = !IsPricePopuped;
			}, () =>
			{
				return true;
			}));
		}

		RelayCommand pricePopupCommand = null;

		#endregion

		#region Post Ccm2 Methods

		/// <summary>
		/// Returns null when the current WPF Application does not implement IRenranoApplication.
		/// Otherwise it returns only the currency out value from GetMouserLocal and ignores region
		/// language, region currency and date format.
		/// </summary>
		internal static string __get_currency()
		{
			var app = System.Windows.Application.Current as Soap.Interface.IRenranoApplication;
			if(app == null)
				return null;
			app.GetMouserLocal(out var regionLanguage, out var regionCurrency, out var currency, out var dateFormat);
			return currency;
		}
		#endregion

		/// <summary>
		/// Null means import is not offered: ImportToVisibility collapses and setup_import_fields
		/// adds no choices.
		/// </summary>
		string[] importableAttributes = null;

		/// <inheritdoc />
		public ProductDetailMouserViewModel(string mouser_id, string[] importable_attributes = null)
		{
			importableAttributes = importable_attributes;

			// The skeleton is built before the id check, so the grid shows its labelled rows even
			// for an empty id. In that case the first row's value is the empty id.
			setup_skelton(mouser_id);

			// An empty id shows an error and stops here, so MouserID stays null and no lookup is
			// started.
			if(mouser_id.IsEmpty())
			{
				ErrorMessage = Renrano_.Message(LM.Message.inputId);
				return;
			}
			MouserID = mouser_id;

			// Returns the cached part, if there is one, and reports whether a cached entry exists.
			// A non-null result replaces the skeleton right away.
			var result = Soap.Mouser.MouserAPI.At_CacheOnly(mouser_id, out var has_cached);
			if(result != null)
				setup(result);
			// Without a cache entry, the waiting message is shown and the lookup is handed to the
			// delayer. The delayer gets a fresh Args that links the producing callback to the
			// consuming one.
			if(!has_cached)
			{
				LockingMessage = Renrano_.Message(LM.Message.waitingReply);
				OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, new ObservableDelayer.Args());
			}
		}

		/// <summary>
		/// 新規検索
		/// </summary>
		void search_observee(ObservableDelayer.Args e)
		{
			// Every path sets callback to true and stores one of three results: the part from
			// MouserAPI.At, HTTP status 429 when the per-minute limit exception is thrown, or null
			// after any other exception has been logged.
			try
			{
				e.returnvalue = Soap.Mouser.MouserAPI.At(MouserID);
				e.callback = true;
			}
			catch(WebTooManyRequestsPerMinuteException)
			{
				// A boxed status code rather than a part, so search_dispatchee can tell a rate
				// limit apart from an empty reply.
				e.returnvalue = (HttpStatusCode)429;
				e.callback = true;
			}
			catch(Exception exception)
			{
				Logger.Default.Out(exception.ToString());
				e.returnvalue = null;
				e.callback = true;
			}
		}

		/// <summary>
		/// 検索結果解析
		/// </summary>
		void search_dispatchee(ObservableDelayer.Args e)
		{
			{
				// terminated is set before any check, so it stays set on every return path below,
				// including the early ones.
				var args = e;
				var completed = true;
				args.terminated = completed;
			}

			// Returns on the first pass when validate_status_code rejects the value, so this loop
			// acts as a single check.
			while(!validate_status_code(e.returnvalue))
				return;

			// Any value that passes the check but is not a part shows the no-reply message and
			// leaves the current rows untouched.
			var result = e.returnvalue as Soap.Mouser.SearchAPI.MouserPart;
			if(result == null)
			{
				LockingMessage = Renrano_.Message(LM.Message.replyNothing);
				return;
			}

			// Messages are cleared only here, once a real part has arrived.
			LockingMessage = null;
			ErrorMessage = null;
			
			setup(result);
		}

		/// <summary>
		/// Builds six rows with the same labels and order as the first six rows setup creates. Only
		/// the part number is filled in, and DetailItems is left empty.
		/// </summary>
		void setup_skelton(string id)
		{
			MainItems.Clear();
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = DefinitionedAttribute.Mouser_Part_Number.ViewName,
				Value = id,
			});
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = Renrano_.Message(LM.String.productManufacture),
				Value = "",
			});
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = Renrano_.Message(LM.String.productManufactureNumber),
				Value = "",
			});
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = Renrano_.Message(LM.String.description),
				Value = "",
			});
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = Renrano_.Message(LM.String.complianceStatus),
				Value = "",
			});
			MainItems.Add(new ProductDetailMouserViewModel_Item(this)
			{
				Name = Renrano_.Message(LM.String.lifecycle),
				Value = "",
			});
		}

		void setup(Soap.Mouser.SearchAPI.MouserPart model)
		{
			switch(model)
			{
			// A null part shows the no-reply message and returns before import fields are built
			// and before ApplyCommand is re-evaluated.
			case null:
				LockingMessage = Renrano_.Message(LM.Message.replyNothing);
				return;
			default:
				// All three collections are cleared first, so a later call does not duplicate
				// rows. For example, a cached part followed by a live reply would otherwise add
				// everything twice.
				MainItems.Clear();
				DetailItems.Clear();
				Prices.Clear();

				MouserID = model.MouserPartNumber;
				ImageUrl = model.ImagePath;

				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = DefinitionedAttribute.Mouser_Part_Number.ViewName,
					Value = model.MouserPartNumber,
				});
				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.productManufacture),
					Value = model.Manufacturer,
				});
				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.productManufactureNumber),
					Value = model.ManufacturerPartNumber,
				});
				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.description),
					Value = model.Description,
				});
				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.complianceStatus),
					Value = model.ROHSStatus,
				});
				MainItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.lifecycle),
					Value = model.LifecycleStatus,
				});
				{
					// Stock starts at 0. The string-table pattern strips characters from
					// Availability and the rest is parsed. stock stays 0 when Availability is
					// empty or parsing fails, because TryParse writes 0 on failure.
					var stock = 0;
					if(!model.Availability.IsEmpty())
						int.TryParse(Regex.Replace(model.Availability, StringTable.GetString(211973), ""), out stock);
					MainItems.Add(new ProductDetailMouserViewModel_Item(this)
					{
						Name = Renrano_.Message(LM.String.arrival),
						Value = StringTable.GetString(211996).F(stock),
					});
				}
				// Each API price break is wrapped as a MouserPriceBreak, keeping the API order.
				foreach(var priceBreak in model.PriceBreaks)
					Prices.Add(new MouserPriceBreak(priceBreak));

				// DetailItems starts with the seven MainItems objects, the stock row included. The
				// remaining detail rows are appended after them.
				foreach(var e in MainItems)
					DetailItems.Add(e);

				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.leadTime),
					Value = model.LeadTime.ToStringOrEmpty(),
				});
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.packing),
					Value = model.Reeling.ToStringOrEmpty(),
				});
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.productMinimumQuantity),
					Value = model.Min.ToStringOrEmpty(),
				});
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.productQuantityMultiples),
					Value = model.Mult.ToStringOrEmpty(),
				});
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.category),
					Value = model.Category,
				});
				// Free-form attribute rows are added only when the part has attributes. They use
				// the API's own names and values.
				if(model.ProductAttributes != null)
					foreach(var param in model.ProductAttributes)
					{
						DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
						{
							Name = param.AttributeName,
							Value = param.AttributeValue,
						});
					}
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.supperSeding),
					Value = model.SuggestedReplacement,
				});
				// Setting Navi gives OpenUrlCommand a target for the link rows.
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.mouserUrl),
					Value = model.ProductDetailUrl,
					Navi = model.ProductDetailUrl,
				});
				DetailItems.Add(new ProductDetailMouserViewModel_Item(this)
				{
					Name = Renrano_.Message(LM.String.dataSheetUrl),
					Value = model.DataSheetUrl,
					Navi = model.DataSheetUrl,
				});
				
				// An empty image path swaps in a fallback image and background from the string
				// table. Otherwise only the background changes.
				if(ImageUrl.IsEmpty())
				{
					ImageUrl = StringTable.GetString(211988);
					ImageBackground = StringTable.GetString(212084);
				}
				else ImageBackground = StringTable.GetString(212108);
				setup_currency();
				break;
			}

			// Reached only from the default branch, because the null case returns early.
			setup_import_fields();

			// CanExecute depends on SelectedImportField values that setup_import_fields may have
			// just set.
			ApplyCommand.RaiseCanExecuteChanged();
		}

		void setup_currency()
		{
			// PricesCurrency is set even when there are no price breaks, in which case it may be
			// null.
			var currency = __get_currency();
			PricesCurrency = currency;
			if(!Prices.Any())
				return;
			// UnitPrice and MinimumQuantity change only when at least one break exists, and both
			// come from Prices[0].
			UnitPrice = ConvertHelper.ChangeCurrency(Prices[0].UnitPrice, PricesCurrency, true);
			MinimumQuantity = StringTable.GetString(212102).F(Prices[0].BreakQuantity);
		}

		void setup_import_fields()
		{
			var mouser_pn_view_name = DefinitionedAttribute.Mouser_Part_Number.ViewName;
			var insetting = new List<string>();
			var headerAttribute = new Data.IO.Parts.Header_attributes(Data.IO.Parts.Header.Spatials.with_PCB);
			// With no importable attributes, the rows get no import choices at all.
			if(importableAttributes == null)
				return;
			// Starts from every predefined attribute key. The loop below removes Value and
			// PCBFootprint from this list before any filtering happens.
			var forbidden = DefinitionedAttribute.Dictionary.Keys.ToList();
			{
				var completed = false;
				// switch(completed = true) resets the flag on each pass and tests the guarded
				// cases in order. On pass one, removing Value succeeds and the loop repeats. On
				// pass two, only the PCBFootprint removal succeeds. On pass three, both removals
				// fail and the default branch runs. As a result, importable entries matching the
				// Value or PCBFootprint names pass, as do names that are not dictionary keys,
				// while every other predefined key is dropped.
				while(!completed)
					switch(completed = true)
					{
					default:
						foreach(var facility in importableAttributes)
							if(!forbidden.Contains(facility))
								insetting.Add(facility);
						break;
					case true when forbidden.Remove(DefinitionedAttribute.Value.ToString()):
						completed = false;
						break;
					case true when forbidden.Remove(DefinitionedAttribute.PCBFootprint.ToString()):
						completed = false;
						break;
					}
			}

			// Nothing to fill when there are no detail rows, as after a null part.
			if(!DetailItems.Any())
				return;
			// setup has just created these rows, so each ImportFields list starts empty. It gets
			// an empty entry meaning no import, then the part-number view name, then the view
			// names of the allowed attributes. The part-number row preselects its own name.
			foreach(var e in DetailItems)
			{
				e.ImportFields.Add("");
				e.ImportFields.Add(mouser_pn_view_name);
				foreach(var f in insetting)
					e.ImportFields.Add(DefinitionedAttribute.ToViewName(f));
				if(e.Name == mouser_pn_view_name)
					e.SelectedImportField = mouser_pn_view_name;
			}
		}

		/// <inheritdoc />
		public void Dispose()
		{
			// Clears each detail row's view filter, whose lambda holds references to the row and
			// to this view model. MainItems rows that setup created are the same objects, so they
			// are covered too.
			foreach(var item in DetailItems)
				item.Dispose();
		}
	}

	/// <summary>
	/// One label/value row. The parent reference supplies ImportToVisibility and the sibling rows
	/// that the import-field filter checks against.
	/// </summary>
	public class ProductDetailMouserViewModel_Item : ObservableObject, IDisposable
	{
		ProductDetailMouserViewModel parentViewModel;

		#region Public Properties
		
		/// <inheritdoc />
		public const string IDPropertyName = "ID";

		int id = 0;

		/// <inheritdoc />
		public const string NamePropertyName = "Name";

		string name = null;

		/// <inheritdoc />
		public const string ValuePropertyName = "Value";

		string value = null;

		/// <inheritdoc />
		public const string NaviPropertyName = "Navi";

		/// <summary>
		/// When non-empty, OpenUrlCommand starts this value as a process.
		/// </summary>
		string navi = null;

		/// <inheritdoc />
		public const string UseNaviIconPropertyName = "UseNaviIcon";

		bool useNaviIcon = false;

		/// <inheritdoc />
		public const string SelectedImportFieldPropertyName = "SelectedImportField";

		string selectedImportField = null;

		/// <inheritdoc />
		public const string ImportFieldsPropertyName = "ImportFields";

		ObservableCollection<string> importFields = new ObservableCollection<string>();

		/// <inheritdoc />
		public const string IsEnabledPropertyName = "IsEnabled";

		bool isEnabled = true;

		/// <inheritdoc />
		public int ID
		{
			get => id;
			set => Set(StringTable.GetString(212119), ref id, value);
		}

		/// <inheritdoc />
		public string Name
		{
			get => name;
			set => Set(StringTable.GetString(212114), ref name, value);
		}

		/// <inheritdoc />
		public string Value
		{
			get => value;
			set => Set(StringTable.GetString(212143), ref this.value, value);
		}

		/// <inheritdoc />
		public string Navi
		{
			get => navi;
			set => Set(StringTable.GetString(212137), ref navi, value);
		}

		/// <inheritdoc />
		public bool UseNaviIcon
		{
			get => useNaviIcon;
			set => Set(StringTable.GetString(212130), ref useNaviIcon, value);
		}

		/// <inheritdoc />
		public string SelectedImportField
		{
			get => selectedImportField;
			set => Set(StringTable.GetString(212150), ref selectedImportField, value);
		}

		/// <inheritdoc />
		public ObservableCollection<string> ImportFields
		{
			get => importFields;
			set => Set(StringTable.GetString(212162), ref importFields, value);
		}

		/// <inheritdoc />
		public bool IsEnabled
		{
			get => isEnabled;
			set => Set(StringTable.GetString(212183), ref isEnabled, value);
		}

		public RelayCommand OpenUrlCommand
		{
			// Does nothing when Navi is empty. Otherwise it passes Navi to
			// Renrano.Utility.IO.Process.Start with a null second argument.
			get => openUrlCommand ?? (openUrlCommand = new RelayCommand(() =>
			{
				if(Navi.IsEmpty())
					return;
				Renrano.Utility.IO.Process.Start(Navi, null);
			}));
		}

		RelayCommand openUrlCommand = null;

		/// <summary>
		/// Read from the parent on each access. The row raises no change notification when the
		/// parent's importableAttributes changes.
		/// </summary>
		public Visibility ImportToVisibility => parentViewModel.ImportToVisibility;

		#endregion

		#region Methods

		public ProductDetailMouserViewModel_Item(ProductDetailMouserViewModel parent)
		{
			parentViewModel = parent;
			// The filter applies to the default view of ImportFields. The empty entry and this
			// row's own selection are always shown; any other field is hidden while some row in
			// parent.DetailItems has it selected. For example, if row A selects X, then X
			// disappears from row B's list but stays in row A's. The set of selected names is
			// rebuilt on every filter call.
			System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = p =>
			{
				var field = p.ToString();
				if(string.IsNullOrEmpty(field) || this.SelectedImportField == field)
					return true;
				var importedName = new HashSet<string>();
				foreach(var e in parent.DetailItems)
				{
					importedName.Add(e.SelectedImportField);
				}
				return !importedName.Contains(field);
			};
		}

		/// <inheritdoc />
		protected override void RaisePropertyChanged(string propertyName)
		{
			base.RaisePropertyChanged(propertyName);
			// When the property named by this string-table entry changes, every sibling's view is
			// refreshed so its filter runs again against the current selections.
			if(propertyName == StringTable.GetString(212205))
			{
				foreach(var e in parentViewModel.DetailItems)
					System.Windows.Data.CollectionViewSource.GetDefaultView(e.ImportFields).Refresh();
			}
		}

		/// <inheritdoc />
		public void Dispose()
		{
			// Removing the filter releases the closure that holds this row and its parent.
			System.Windows.Data.CollectionViewSource.GetDefaultView(ImportFields).Filter = null;
		}
		#endregion
	}
	#endregion

	#endregion
}
