/*
 * Backs a parts search dialog. A keyword typed into Search is sent to ChipOneAPI.SearchByKeyword
 * through a pair of delayed callbacks, and each page of records that comes back becomes
 * ChipOnePart rows in the observable Parts collection. do_search queues search_observee, which
 * makes the call and stores the response in a shared Args object; search_dispatchee then validates
 * that response, appends the rows, and updates the counters, lock flags and messages. Searching
 * again with the same keyword fetches the next page from offset Parts.Count + 1 until the response
 * reports SearchedAll, and changing the keyword after a successful fetch resets this state. Each
 * ChipOnePart picks one stock entry from its record, builds a ChipOnePriceBreak list from it, and
 * can open a detail dialog whose imported attributes go back to the owning view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Soap.ChipOne.SearchByKeyword;
using Renrano.Soap.ChipOne.SearchByPartsInfo;
using Renrano.Soap.ChipOne;
using System.Windows.Resources;
using Renrano.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// View model for the search dialog. Its Dispose removes the stocked-only filter it places on
	/// the default view of Parts.
	/// </summary>
	public class OpenChipOneViewModel : ObservableObject, IDisposable
	{
		#region メンバー

		/// <summary>
		/// Each constant holds the name of its property and is the string that RaisePropertyChanged
		/// compares against.
		/// </summary>
		public const string SearchPropertyName = "Search";
		/// <summary>
		/// Keyword text. If its change is raised after at least one page has been accepted, the
		/// results and the paging state are cleared.
		/// </summary>
		private string _Search;
		public string Search
		{
			get { return _Search; }
			set { base.Set(SearchPropertyName, ref _Search, value); }
		}

		public const string BreadcrumbListPropertyName = "BreadcrumbList";
		private string _BreadcrumbList;
		public string BreadcrumbList
		{
			get { return _BreadcrumbList; }
			set { base.Set(BreadcrumbListPropertyName, ref _BreadcrumbList, value); }
		}

		public const string ResultCountPropertyName = "ResultCount";
		/// <summary>
		/// Set from Parts.Count after each accepted page, so it counts every row, including rows
		/// the stocked-only filter hides from the view.
		/// </summary>
		private int _ResultCount = 0;
		/// <summary>
		/// 検索結果件数
		/// </summary>
		public int ResultCount
		{
			get { return _ResultCount; }
			set { base.Set(ResultCountPropertyName, ref _ResultCount, value); }
		}

		public const string OnlyStockedCountPropertyName = "OnlyStockedCount";
		/// <summary>
		/// Number of rows in Parts whose QuantityOnHand is above zero, recounted over the whole
		/// collection after each accepted page.
		/// </summary>
		private int _OnlyStockedCount = 0;
		public int OnlyStockedCount
		{
			get { return _OnlyStockedCount; }
			set { base.Set(OnlyStockedCountPropertyName, ref _OnlyStockedCount, value); }
		}

		ObservableCollection<ChipOnePart> _Parts = new ObservableCollection<ChipOnePart>();
		public const string PartsPropertyName = "Parts";
		/// <summary>
		/// 型番リスト
		/// </summary>
		public ObservableCollection<ChipOnePart> Parts
		{
			get { return _Parts; }
			set { base.Set(PartsPropertyName, ref _Parts, value); }
		}

		public const string SelectedPartPropertyName = "SelectedPart";
		private ChipOnePart _SelectedPart = null;
		public ChipOnePart SelectedPart
		{
			get { return _SelectedPart; }
			set { base.Set(SelectedPartPropertyName, ref _SelectedPart, value); }
		}

		public const string LockingCategoryPropertyName = "LockingCategory";
		private bool _LockingCategory = false;
		public bool LockingCategory
		{
			get { return _LockingCategory; }
			set { base.Set(LockingCategoryPropertyName, ref _LockingCategory, value); }
		}

		public const string LockingFilterPropertyName = "LockingFilter";
		private bool _LockingFilter = false;
		public bool LockingFilter
		{
			get { return _LockingFilter; }
			set { base.Set(LockingFilterPropertyName, ref _LockingFilter, value); }
		}

		public const string LockingPartsPropertyName = "LockingParts";
		/// <summary>
		/// Set by do_search when a request is queued. It is cleared by validate_search_out for a
		/// non-null response, at the end of setup_parts, or in the rejection branch of
		/// search_dispatchee.
		/// </summary>
		private bool _LockingParts = false;
		public bool LockingParts
		{
			get { return _LockingParts; }
			set { base.Set(LockingPartsPropertyName, ref _LockingParts, value); }
		}

		public const string LockingMessagePropertyName = "LockingMessage";
		/// <summary>
		/// Holds the searching message while a request is out, the search-failed message after a
		/// null response, and null once a non-null response arrives.
		/// </summary>
		private string _LockingMessage;
		public string LockingMessage
		{
			get { return _LockingMessage; }
			set { base.Set(LockingMessagePropertyName, ref _LockingMessage, value); }
		}

		public const string ErrorMessagePropertyName = "ErrorMessage";
		/// <summary>
		/// Set during validation: the no-parts message when the first page is empty, the
		/// more-results message while SearchedAll is false, and null once it is true. It is set to
		/// an empty string when the keyword changes.
		/// </summary>
		private string _ErrorMessage;
		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			set { base.Set(ErrorMessagePropertyName, ref _ErrorMessage, value); }
		}

		public const string MinWidth_categoryPropertyName = "MinWidth_category";
		private double _MinWidth_category;
		public double MinWidth_category
		{
			get { return _MinWidth_category; }
			set { base.Set(MinWidth_categoryPropertyName, ref _MinWidth_category, value); }
		}

		public const string SearchOption_InStockPropertyName = "SearchOption_InStock";
		private bool _SearchOption_InStock = false;
		public bool SearchOption_InStock
		{
			get { return _SearchOption_InStock; }
			set { base.Set(SearchOption_InStockPropertyName, ref _SearchOption_InStock, value); }
		}

		public const string SearchOption_LeadFreePropertyName = "SearchOption_LeadFree";
		private bool _SearchOption_LeadFree = false;
		public bool SearchOption_LeadFree
		{
			get { return _SearchOption_LeadFree; }
			set { base.Set(SearchOption_LeadFreePropertyName, ref _SearchOption_LeadFree, value); }
		}

		public const string SearchOption_RoHSCompliantPropertyName = "SearchOption_RoHSCompliant";
		private bool _SearchOption_RoHSCompliant = false;
		public bool SearchOption_RoHSCompliant
		{
			get { return _SearchOption_RoHSCompliant; }
			set { base.Set(SearchOption_RoHSCompliantPropertyName, ref _SearchOption_RoHSCompliant, value); }
		}

		public const string SearchedAllPropertyName = "SearchedAll";
		/// <summary>
		/// Copied from the last accepted response. While it is true, do_search with the same
		/// keyword returns without sending a request.
		/// </summary>
		private bool _SearchedAll = false;
		public bool SearchedAll
		{
			get { return _SearchedAll; }
			set { base.Set(SearchedAllPropertyName, ref _SearchedAll, value); }
		}

		public const string PricesCurrencyPropertyName = "PricesCurrency";
		private string _PricesCurrency;
		public string PricesCurrency
		{
			get { return _PricesCurrency; }
			set { base.Set(PricesCurrencyPropertyName, ref _PricesCurrency, value); }
		}
        
		public const string FiltersVisibilityPropertyName = "FiltersVisibility";
		private Visibility _FiltersVisibility = Visibility.Collapsed;
		public Visibility FiltersVisibility
		{
			get { return _FiltersVisibility; }
			set { base.Set(FiltersVisibilityPropertyName, ref _FiltersVisibility, value); }
		}
        
		public const string UnitPriceWidthPropertyName = "UnitPriceWidth";
		/// <summary>
		/// Column width that starts at 90 and is set to 100 by setup_parts on every accepted page.
		/// </summary>
		private double _UnitPriceWidth = 90;
		public double UnitPriceWidth
		{
			get { return _UnitPriceWidth; }
			set { base.Set(UnitPriceWidthPropertyName, ref _UnitPriceWidth, value); }
		}

		public const string MOQWidthPropertyName = "MOQWidth";
		private double _MOQWidth = 50;
		public double MOQWidth
		{
			get { return _MOQWidth; }
			set { base.Set(MOQWidthPropertyName, ref _MOQWidth, value); }
		}

		private RelayCommand<string> _SearchCommand = null;
		/// <summary>
		/// 検索処理を呼ぶ検索ボタンクリック時の動作です。
		/// </summary>
		public RelayCommand<string> SearchCommand
		{
			get
			{
				// The command is created on first access and reused afterwards.
				if (_SearchCommand == null)
				{
					_SearchCommand = new RelayCommand<string>(
						(arg) =>
						{
							// With the argument "Click", Search is emptied first; if a page has
							// been accepted this triggers the reset, and do_search then takes its
							// empty-keyword branch and clears the list. Any other argument
							// searches with the current keyword.
							switch (arg)
							{
								case "Click":
									Search = string.Empty;	// 検索値初期化 
									break;
							}
							do_search();    // 検索 
						});
				}

				return _SearchCommand;
			}
		}

		public const string VisibleStockedOnlyPropertyName = "VisibleStockedOnly";
		/// <summary>
		/// Defaults to true, so the UpdateFilter call in the constructor installs the stocked-only
		/// filter. Later changes reapply or remove it through RaisePropertyChanged.
		/// </summary>
		private bool _VisibleStockedOnly = true;
		public bool VisibleStockedOnly
		{
			get { return _VisibleStockedOnly; }
			set { base.Set(VisibleStockedOnlyPropertyName, ref _VisibleStockedOnly, value); }
		}

		public const string NumSearchedWithTheKeywordPropertyName = "NumSearchedWithTheKeyword";
		/// <summary>
		/// Incremented once per accepted page. A value above zero is what lets a change to Search
		/// reset the results.
		/// </summary>
		private int _NumSearchedWithTheKeyword = 0;
		/// <summary>
		/// 同じキーワードで検索結果を取得した回数。
		/// </summary>
		public int NumSearchedWithTheKeyword
		{
			get { return _NumSearchedWithTheKeyword; }
			set { base.Set(NumSearchedWithTheKeywordPropertyName, ref _NumSearchedWithTheKeyword, value); }
		}

		/// <summary>
		/// Passed unchanged to each ProductDetailMixedDialog opened from a row, and may be null.
		/// </summary>
		public string[] _importable_attributes;
		/// <summary>
		/// Keyword of the last request. do_search compares against it to tell a new keyword from a
		/// request for the next page.
		/// </summary>
		private string _previous_text = string.Empty;

		/// <summary>
		/// Filled as an array by ChipOnePart.OpenProductDetailCommand with the attributes chosen in
		/// the detail dialog, before the DialogResult change is raised on this object.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> _importing_attributes;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// The filter is installed here so the view hides out-of-stock rows from the first page
		/// onward.
		/// </summary>
		public OpenChipOneViewModel(string[] importable_attributes = null)
		{
			this._importable_attributes = importable_attributes;
			UpdateFilter();
		}

		#endregion
		
		#region メソッド

		/// <summary>
		/// Resets only the result count; Parts and the paging fields keep their values.
		/// </summary>
		public void setup()
		{
			ResultCount = 0;
		}

		/// <summary>
		/// Works on the default view of Parts, so the filter affects lists bound to that view while
		/// Parts itself still holds every row.
		/// </summary>
		private void UpdateFilter()
		{
			var view = System.Windows.Data.CollectionViewSource.GetDefaultView(Parts);
			if (VisibleStockedOnly)
			{
				view.Filter = new Predicate<object>((object p) =>
					{
						//* 在庫有りのみ表示が有効なら在庫がなければ除去する 
						return p is ChipOnePart && ((ChipOnePart)p).QuantityOnHand > 0;
					});
			}
			else
			{
				view.Filter = null;
			}
			view.Refresh();
		}

		/// <summary>
		/// Queues a request for the current keyword unless the keyword is empty or every page for
		/// it has been fetched. The search itself happens in the callbacks registered at the end,
		/// so the results are not yet in Parts when this method returns.
		/// </summary>
		public void do_search()
		{
			string keyword = Search ?? "";

			// An empty or null keyword clears only the rows and the count; _previous_text,
			// SearchedAll and the counters are left unchanged.
			if (string.IsNullOrEmpty(keyword))
			{
				Parts.Clear();
				ResultCount = 0;
				return;
			}

			// A new keyword is recorded and searched. The same keyword continues paging and stops
			// once SearchedAll is true.
			if (_previous_text != keyword)
			{
				_previous_text = keyword;
			}
			else
			{
				if (SearchedAll)
				{
					return;
				}
			}

			// 指定したデリゲート(メソッド)を、一定時間経過後に実行します。
			Renrano.Utility.CSharp.ObservableDelayer.Args args = new Renrano.Utility.CSharp.ObservableDelayer.Args()
			{
				args = new object[] { keyword, Parts.Count + 1 }
			};

			// The offset sent with the keyword is one-based and points past the rows already
			// loaded: with 20 rows in Parts the next request starts at 21, and an empty list
			// starts at 1.
			LockingParts = true;
			LockingMessage = Renrano_.Message(LM.Message.Searching);

			// search_observee and search_dispatchee receive the same Args object, so the response
			// passes from one to the other through returnvalue.
			OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, args);
		}

		/// <summary>
		/// 一定時間後に呼ばれ、指定したキーワードを検索します。
		/// </summary>
		/// <param name="e">呼び出し時のパラメータ。</param>
		private void search_observee(ObservableDelayer.Args e)
		{
			// The payload must be exactly the keyword and the offset built by do_search. If it is
			// not, the method returns before storing a response or setting callback.
			if (((object[])e.args).Count() != 2)
			{
				return;
			}
			string keyword = ((object[])e.args).FirstOrDefault() as string;
			if (keyword == null)
			{
				return;
			}
			int Offset = (int)((object[])(e.args))[1];

			try
			{
				// 指定したキーワードを検索します。
				var search = ChipOneAPI.SearchByKeyword(keyword, Offset);
				e.returnvalue = search;

				// 戻り値へデータをセットします。
				e.callback = true;
			}
			catch (System.Exception ex)
			{
				// A failed call is logged and stored as a null response, which validate_search_out
				// reports as a failed search.
				Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
				e.returnvalue = null;
				e.callback = true;
			}
		}

		/// <summary>
		/// 遅延後に呼び出され、検索結果を一覧へ反映します。
		/// </summary>
		/// <param name="e">search_observee と共通のデータ。</param>
		private void search_dispatchee(ObservableDelayer.Args e)
		{
			// Marks the Args as finished before the response is examined, so this happens on both
			// the accepted and the rejected path.
			e.terminated = true;

			SearchByKeywordResponse result = e.returnvalue as SearchByKeywordResponse;
			// On acceptance the list stays locked while rows are added, and setup_parts releases
			// the lock at its end.
			if (validate_search_out(result))
			{
				LockingParts = true;

				setup_parts(result);

				// ResultCount takes the total after appending, so two accepted pages of 20 records
				// each give 40.
				NumSearchedWithTheKeyword++;
				ResultCount = Parts.Count;
			}
			else
			{
				LockingParts = false;
				return;
			}

			// Counts rows with stock across every page loaded so far, not only the page just
			// added.
			int n = 0;
			foreach (var part in Parts)
			{
				if (0 < part.QuantityOnHand)
				{
					n++;
				}
			}
			OnlyStockedCount = n;

			// Stored last, so the next do_search with the same keyword knows whether more pages
			// remain.
			SearchedAll = result.SearchedAll;
		}

		/// <summary>
		/// Decides whether a response may be appended, and sets the lock and the messages as a side
		/// effect. When it returns false, Parts is unchanged.
		/// </summary>
		private bool validate_search_out(SearchByKeywordResponse result)
		{
			// A null response leaves LockingParts set here; search_dispatchee clears it when this
			// returns false.
			if (result == null)
			{
				LockingMessage = Renrano_.Message(LM.Message.SearchFailed);
				return false;
			}

			// Any non-null response releases the lock and clears the searching message, even if it
			// is then rejected.
			LockingMessage = null;
			LockingParts = false;
			// An empty or null-led page is an error only on the first fetch. Later pages that come
			// back empty are still accepted; one without a list adds nothing.
			if (Parts.Count != 0 && result.parts == null)
				return false;
			// A first page whose leading entry is null counts as empty, because setup_parts stops
			// at the first null record.
			if (Parts.Count == 0)
			{
				if (result.parts == null || result.parts.Length == 0 || result.parts[0] == null)
				{
					ErrorMessage = Renrano_.Message(LM.Message.NoPartsFound);
					return false;
				}
			}
			if (result.SearchedAll)
			{
				ErrorMessage = null;
			}
			else
			{
				ErrorMessage = Renrano_.Message(LM.Message.MoreResultsAvailable);
			}

			return true;
		}
		/// <summary>
		/// Appends one page of records to Parts. Validation has already made sure result.parts is
		/// not null.
		/// </summary>
		private void setup_parts(SearchByKeywordResponse result)
		{
			OnPropertyChanged(NumSearchedWithTheKeywordPropertyName);

			foreach (var record in result.parts)
			{
				if (record == null)
				{
					// Records after the first null entry are ignored.
					break;
				}

				ChipOnePart part = new ChipOnePart(this, record);
				// Inserting at index 0 puts each page in reverse order ahead of earlier rows: a
				// page A, B, C gives C, B, A, and a following page D, E gives E, D, C, B, A.
				Parts.Insert(0, part);
			}
			UnitPriceWidth = 100;

			LockingParts = false;
		}

		/// <summary>
		/// Adds reactions to certain property changes after the base notification has been raised.
		/// </summary>
		protected override void RaisePropertyChanged(string propertyName)
		{
			base.RaisePropertyChanged(propertyName);

			if (propertyName == SearchPropertyName)
			{
				// The reset runs only once a page has been accepted. It empties the rows, the
				// counters, ErrorMessage and _previous_text, so the next do_search treats any
				// keyword as new and starts at offset 1.
				if (0 < NumSearchedWithTheKeyword)
				{
					Parts.Clear();
					// These assignments raise their own changes and re-enter this method, but none
					// of those names matches a branch here.
					NumSearchedWithTheKeyword = ResultCount = OnlyStockedCount = 0;
					ErrorMessage = _previous_text = string.Empty;
					SearchedAll = false;
				}
			}
			else if (propertyName == VisibleStockedOnlyPropertyName)
			{
				UpdateFilter();
			}
		}

		#endregion
		
		#region IDisposable

		/// <summary>
		/// Removes the filter from the default view of Parts. That view belongs to the collection,
		/// so without this step the filter would stay on it.
		/// </summary>
		public void Dispose()
		{
			System.Windows.Data.CollectionViewSource.GetDefaultView(Parts).Filter = null;
		}

		#endregion
	}


	/// <summary>
	/// One search result row, built from a single response record and linked to the view model that
	/// created it so the detail dialog can pass attributes back.
	/// </summary>
	public class ChipOnePart : ObservableObject
	{
		#region メンバー

		public const string ChipOneIDPropertyName = "ChipOneID";
		private string _ChipOneID;
		public string ChipOneID
		{
			get { return _ChipOneID; }
			set { base.Set(ChipOneIDPropertyName, ref _ChipOneID, value); }
		}

		public const string FamilyPropertyName = "Family";
		private string _Family;
		public string Family
		{
			get { return _Family; }
			set { base.Set(FamilyPropertyName, ref _Family, value); }
		}

		public const string ObsoletePropertyName = "Obsolete";
		private bool _Obsolete = false;
		public bool Obsolete
		{
			get { return _Obsolete; }
			set { base.Set(ObsoletePropertyName, ref _Obsolete, value); }
		}

		public const string NonStockPropertyName = "NonStock";
		private bool _NonStock = false;
		public bool NonStock
		{
			get { return _NonStock; }
			set { base.Set(NonStockPropertyName, ref _NonStock, value); }
		}

		public const string MinimumOrderQuantityPropertyName = "MinimumOrderQuantity";
		private int _MinimumOrderQuantity = 0;
		public int MinimumOrderQuantity
		{
			get { return _MinimumOrderQuantity; }
			set { base.Set(MinimumOrderQuantityPropertyName, ref _MinimumOrderQuantity, value); }
		}

		public const string ManufacturerNamePropertyName = "ManufacturerName";
		private string _ManufacturerName;
		public string ManufacturerName
		{
			get { return _ManufacturerName; }
			set { base.Set(ManufacturerNamePropertyName, ref _ManufacturerName, value); }
		}

		public const string ManufacturerName_UrlPropertyName = "ManufacturerName_Url";
		private string _ManufacturerName_Url;
		public string ManufacturerName_Url
		{
			get { return _ManufacturerName_Url; }
			set { base.Set(ManufacturerName_UrlPropertyName, ref _ManufacturerName_Url, value); }
		}

		public const string ManufacturerPartNumberPropertyName = "ManufacturerPartNumber";
		private string _ManufacturerPartNumber;
		public string ManufacturerPartNumber
		{
			get { return _ManufacturerPartNumber; }
			set { base.Set(ManufacturerPartNumberPropertyName, ref _ManufacturerPartNumber, value); }
		}

		public const string DescriptionPropertyName = "Description";
		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { base.Set(DescriptionPropertyName, ref _Description, value); }
		}

		public const string QuantityOnHandPropertyName = "QuantityOnHand";
		private int _QuantityOnHand;
		public int QuantityOnHand
		{
			get { return _QuantityOnHand; }
			set { base.Set(QuantityOnHandPropertyName, ref _QuantityOnHand, value); }
		}

		public const string RohsInfoPropertyName = "RohsInfo";
		private string _RohsInfo;
		public string RohsInfo
		{
			get { return _RohsInfo; }
			set { base.Set(RohsInfoPropertyName, ref _RohsInfo, value); }
		}

		public const string PrimaryPhotoPropertyName = "PrimaryPhoto";
		private string _PrimaryPhoto;
		public string PrimaryPhoto
		{
			get { return _PrimaryPhoto; }
			set { base.Set(PrimaryPhotoPropertyName, ref _PrimaryPhoto, value); }
		}

		public const string PrimaryPhoto_UrlPropertyName = "PrimaryPhoto_Url";
		private string _PrimaryPhoto_Url;
		public string PrimaryPhoto_Url
		{
			get { return _PrimaryPhoto_Url; }
			set { base.Set(PrimaryPhoto_UrlPropertyName, ref _PrimaryPhoto_Url, value); }
		}

		public const string PrimaryDatasheetPropertyName = "PrimaryDatasheet";
		private string _PrimaryDatasheet;
		public string PrimaryDatasheet
		{
			get { return _PrimaryDatasheet; }
			set { base.Set(PrimaryDatasheetPropertyName, ref _PrimaryDatasheet, value); }
		}

		public const string PrimaryDatasheet_UrlPropertyName = "PrimaryDatasheet_Url";
		private string _PrimaryDatasheet_Url;
		public string PrimaryDatasheet_Url
		{
			get { return _PrimaryDatasheet_Url; }
			set { base.Set(PrimaryDatasheet_UrlPropertyName, ref _PrimaryDatasheet_Url, value); }
		}

		public const string LeadStatusPropertyName = "LeadStatus";
		private string _LeadStatus;
		public string LeadStatus
		{
			get { return _LeadStatus; }
			set { base.Set(LeadStatusPropertyName, ref _LeadStatus, value); }
		}

		public const string PackagingPropertyName = "Packaging";
		private string _Packaging;
		public string Packaging
		{
			get { return _Packaging; }
			set { base.Set(PackagingPropertyName, ref _Packaging, value); }
		}

		public const string UnitPricePropertyName = "UnitPrice";
		private decimal _UnitPrice = 0;
		public decimal UnitPrice
		{
			get { return _UnitPrice; }
			set { base.Set(UnitPricePropertyName, ref _UnitPrice, value); }
		}

		public const string MOQPropertyName = "MOQ";
		private int _MOQ = 0;
		public int MOQ
		{
			get { return _MOQ; }
			set { base.Set(MOQPropertyName, ref _MOQ, value); }
		}

		ObservableCollection<ChipOnePriceBreak> _Pricing = new ObservableCollection<ChipOnePriceBreak>();
		public const string PricingPropertyName = "Pricing";
		/// <summary>
		/// ブレーク数量ごとの料金リスト
		/// </summary>
		public ObservableCollection<ChipOnePriceBreak> Pricing
		{
			get { return _Pricing; }
			set { base.Set(PricingPropertyName, ref _Pricing, value); }
		}
		
		private RelayCommand<string> _OpenUrlCommand = null;
		/// <summary>
		/// プロダクト情報を詳しく(価格、ストック、１個１個の画像)を見るボタンクリック時の動作です。
		/// </summary>
		public RelayCommand<string> OpenUrlCommand
		{
			get
			{
				if (_OpenUrlCommand == null)
				{
					// Created on first access. The argument chooses which address is opened; any
					// other argument does nothing.
					_OpenUrlCommand = new RelayCommand<string>(
						(arg) =>
						{
							switch (arg)
							{
								case "M/F URL":
									// The manufacturer address is opened only when it is not
									// empty.
									if (!ManufacturerName_Url.IsEmpty())
									{
										Renrano.Utility.IO.Process.Start(ManufacturerName_Url);
									}
									break;

								case "DataSheet URL":
									// The datasheet address is built from ChipOneID.
									Renrano.Utility.IO.Process.Start(string.Format("http://www.example.com/Digi/{0}", ChipOneID));
									break;
							}
						});
				}

				return _OpenUrlCommand;
			}
		}

		private RelayCommand _OpenProductDetailCommand = null;
		public RelayCommand OpenProductDetailCommand
		{
			get
			{
				if (_OpenProductDetailCommand == null)
				{
					_OpenProductDetailCommand = new RelayCommand(() =>
						{
							// The dialog is disposed after ShowDialog returns. A true result
							// copies its imported attributes to the parent and raises a
							// DialogResult change there; false or null changes nothing.
							using (ProductDetailMixedDialog dlg = new ProductDetailMixedDialog(
									DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), 
									this.ChipOneID, this.parent._importable_attributes))
							{
								if (dlg.ShowDialog() ?? false)
								{
									this.parent._importing_attributes = dlg.ImportingAttributes().ToArray();
									this.parent.OnPropertyChanged("DialogResult");
								}
							}
						} );
				}

				return _OpenProductDetailCommand;
			}
		}

		/// <summary>
		/// Owning view model. Its importable attributes are read from it, and the imported ones are
		/// written back to it.
		/// </summary>
		private OpenChipOneViewModel parent;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Copies the record's identifiers and text, then takes stock, MOQ and prices from one
		/// chosen entry of record.stock. With no stock entries these stay at zero and Pricing stays
		/// empty, so the stocked-only filter hides the row.
		/// </summary>
		public ChipOnePart(OpenChipOneViewModel parent, SearchByKeywordParts record)
		{
			this.parent = parent;

			ChipOneID = record.c1SPartNumber;
			ManufacturerName = record.manufacturer;
			ManufacturerPartNumber = record.manufacturerPartNumber;
			LeadStatus = record.leadFree;
			RohsInfo = record.roHS;
			// Non-breaking-space entities and all runs of spaces and line breaks collapse to
			// single spaces. For example, "A&nbsp;&nbsp;B\r\nC" becomes "A B C". A null
			// description yields an empty string.
			Description = (record.decription ?? "").Sed("s/&nbsp;/ /g").Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Join(" ");
			Packaging = record.package;
			Pricing = new ObservableCollection<ChipOnePriceBreak>();
			if (0 < record.stock.Length)
			{
				var stock = record.stock.First();
				// The first entry is the starting choice. Each later entry replaces it only when
				// its first unit price is strictly lower, so ties keep the earlier entry; with
				// first prices 0.50, none and 0.30, the third entry is chosen.
				if (2 <= record.stock.Length)
				{
					for (int n = 1; n < record.stock.Length; n ++)
					{
						// This comparison reads the first price of each entry and its unitPrice
						// value. An entry without such a price is never preferred over one with it.
						decimal? current = (stock.price != null && 0 < stock.price.Length && stock.price[0] != null) ? stock.price[0].unitPrice : null;
						var other = record.stock[n];
						decimal? candidate = (other != null && other.price != null && 0 < other.price.Length && other.price[0] != null) ? other.price[0].unitPrice : null;
						if (candidate.HasValue && (!current.HasValue || current.Value > candidate.Value))
						{
							stock = other;
						}
					}
				}
				// Only prices that have a break quantity become rows, kept in response order. A
				// missing price list yields no rows.
				foreach (var price in stock.price ?? Enumerable.Empty<SearchByKeywordPrice>())
				{
					if (price.priceBreak.HasValue)
					{
						Pricing.Add(new ChipOnePriceBreak(price));
					}
				}

				if (stock.quantity.HasValue)
				{
					// Stock quantity and MOQ are set only when present, and each is cast to int.
					QuantityOnHand = (int)stock.quantity.Value;
				}
				if (stock.MOQ.HasValue)
				{
					MOQ = (int)stock.MOQ.Value;
				}
				if (0 < Pricing.Count)
				{
					// UnitPrice takes the unit price of the first break kept from the chosen
					// entry.
					UnitPrice = Pricing[0].UnitPrice;
				}
			}
		}

		#endregion

		#region インデクサ

		/// <summary>
		/// 属性値
		/// </summary>
		/// <param name="id">属性ID</param>
		/// <returns>属性値</returns>
		public string this[int id]
		{
			get
			{
				// Returns an empty string for every id.
				return string.Empty;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// 部品価格ブレーク
	/// </summary>
	public class ChipOnePriceBreak : ObservableObject
	{
		#region メンバー

		public const string BreakQuantityPropertyName = "BreakQuantity";
		private int _BreakQuantity = 0;
		/// <summary>
		/// 数量
		/// </summary>
		public int BreakQuantity
		{
			get { return _BreakQuantity; }
			set { base.Set(BreakQuantityPropertyName, ref _BreakQuantity, value); }
		}

		public const string TotalPricePropertyName = "TotalPrice";
		private decimal _TotalPrice = 0;
		/// <summary>
		/// 金額
		/// </summary>
		public decimal TotalPrice
		{
			get { return _TotalPrice; }
			set { base.Set(TotalPricePropertyName, ref _TotalPrice, value); }
		}

		public const string UnitPricePropertyName = "UnitPrice";
		private decimal _UnitPrice = 0;
		/// <summary>
		/// 単価
		/// </summary>
		public decimal UnitPrice
		{
			get { return _UnitPrice; }
			set { base.Set(UnitPricePropertyName, ref _UnitPrice, value); }
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Reads the break quantity and unit price through Value, so both must be present in the
		/// response price.
		/// </summary>
		public ChipOnePriceBreak(SearchByKeywordPrice price)
		{
			BreakQuantity = (int)price.priceBreak.Value;
			UnitPrice = price.unitPrice.Value;
			// TotalPrice is the break quantity times the unit price: a break of 100 at 0.25 gives
			// 25.00.
			TotalPrice = (decimal)BreakQuantity * UnitPrice;
		}

		/// <summary>
		/// Same calculation for prices from the parts-info response type.
		/// </summary>
		public ChipOnePriceBreak(SearchByPartsInfoPrice price)
		{
			BreakQuantity = (int)price.priceBreak.Value;
			UnitPrice = price.unitPrice.Value;
			TotalPrice = (decimal)BreakQuantity * UnitPrice;
		}

		#endregion

	}

}
