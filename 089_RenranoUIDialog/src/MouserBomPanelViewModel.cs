/*
 * Builds the Mouser tab of the online BOM dialog. It groups the design's components into rows,
 * fills each row from the cached Mouser search results, and then fetches rows that are stale or
 * uncached in background jobs, updating them as answers arrive. Users mark rows for ordering, with
 * a Yes/No/Cancel prompt when several rows share a non-empty entry in the parent's Sites map.
 * Totals are summed from the ordered rows. The ordered state is read from and written back to the
 * parent's Sites and ManufactrerPartNumbers maps, keyed by each row's References string.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;

using Renrano.Soap;
using Renrano.Soap.Interface;
using Renrano.Soap.Mouser;
using Renrano.Soap.Mouser.SearchAPI;

using Renrano;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

#endregion

namespace Renrano.UI.Dialog
{
    #region Class MouserBomPanelViewModel definition

    /// <summary>
    /// Mouserタブ
    /// </summary>
    public class MouserBomPanelViewModel : AbstractSiteBomPanelViewModel
    {
        #region BomItem class definition

        /// <summary>
        /// One BOM row: a group of components that share a Mouser number, plus the stock and price
        /// data copied from a MouserPart.
        /// </summary>
        public class BomItem : AbstractSiteBomItem
        {
            #region Public methods

            /// <summary>
            /// Copies a search result into the row. The expired flag alone decides IsLoaded and the
            /// highlight. A null row keeps the old field values but still updates that state. Only
            /// the first price break is used, so UnitPrice and MOQ describe the smallest order
            /// tier.
            /// </summary>
            public void Happy(MouserPart row, bool expired)
            {
                if (expired)
                {
                    IsLoaded = false;
                    BackgroundColor = "CornflowerBlue";
                }
                else
                {
                    IsLoaded = true;
                    BackgroundColor = null;
                }
                if (row != null)
                {
                    ManufacturerName = row.Manufacturer;
                    ManufacturerPartNumber = row.ManufacturerPartNumber;
                    RohsInfo = row.ROHSStatus;
                    string s = "0";
                    // Strips letters, spaces, apostrophes, dots and commas, so "1,234 In Stock"
                    // becomes "1234" and gives 1234. Empty text or text that fails to parse leaves
                    // q at 0.
                    if (!row.Availability.IsEmpty())
                        s = Regex.Replace(row.Availability, @"[a-zA-Z' '\.,]", "");
                    int q; int.TryParse(s, out q);
                    AvailableQTY = q;
                    var pricebreak = row.PriceBreaks?.FirstOrDefault();
                    if (pricebreak != null)
                    {
                        s = "0";
                        if (!pricebreak.Price.IsEmpty())
                            s = Regex.Replace(pricebreak.Price, @"[^0-9\.]+", "");
                        decimal m; decimal.TryParse(s, out m);
                        UnitPrice = m;
                        MOQ = pricebreak.Quantity;
                    }
                }
            }

            #endregion

            #region Public properties

            /// <summary>
            /// The row's Mouser order number. An empty value means the row is never fetched and
            /// cannot be ordered.
            /// </summary>
            public string MouserNumber
            {
                get { return _MouserNumber; }
                set { _MouserNumber = value; }
            }

            #endregion

            #region Constructor

            public BomItem(AbstractBomPanelViewModel parent) : base(parent)
            {
            }

            #endregion

            #region Member variables

            private string _MouserNumber;

            #endregion
        }

        #endregion

        #region Public methods

        /// <summary>
        /// True when at least one row is marked for ordering.
        /// </summary>
        public bool CanOrder()
        {
            return BomDatas.Any(item => item.Order);
        }

        /// <summary>
        /// 注文のON/OFFを設定する。
        /// </summary>
        public void SetOrder(IList arg, bool order)
        {
            // When turning rows on, each selected row is looked up in BomDatas. Rows with no
            // Mouser number and rows already ordered are skipped. The remaining rows are grouped
            // by the value _parent.Sites holds for their References, with null counted as empty.
            if (order)
            {
                var manufacturers = new Dictionary<string, List<BomItem>>();
                BomItem[] listed = arg.OfType<BomItem>().ToArray();
                foreach (BomItem Item in listed)
                {
                    // リストから該当のオブジェクトを正確に見つけられない可能性がある
                    int where = BomDatas.IndexOf(Item);
                    if (where != -1)
                    {
                        BomItem item = BomDatas[where];
                        if (item.MouserNumber.IsEmpty() || item.Order)
                            continue;

                        var manufacturer_ext = _parent.Sites[item.References] ?? string.Empty;
                        if (!manufacturers.ContainsKey(manufacturer_ext))
                            manufacturers[manufacturer_ext] = new List<BomItem>();
                        manufacturers[manufacturer_ext].Add(item);
                    }
                }

                foreach (var manufacturer in manufacturers)
                {
                    // Only groups with a real key, not the empty string or this fixed text, and
                    // with two or more rows get a prompt. Single rows and unkeyed groups are set
                    // at once by the loop below.
                    if (!manufacturer.Key.IsEmpty() && manufacturer.Key != "possible manufacturer as Mouser does not show" && manufacturer.Value.Count > 1)
                    {
                        using (BatchSetToCondition.CreateSection_Change(true))
                        {
                            // The dialog repeats for each row until its checkbox is ticked; after
                            // that, the last answer is reused for the rest of the group. Yes marks
                            // the row, No skips only that row, and Cancel leaves the rest of this
                            // group unmarked. Other groups are still processed.
                            bool ask_again = false;
                            MessageBoxResult result = MessageBoxResult.Yes;
                            int count_to_confirm = manufacturer.Value.Count;

                            foreach (var item in manufacturer.Value)
                            {
                                if (!ask_again)
                                {
                                    // count_to_confirm is decremented before it is shown, so a
                                    // group of 3 shows 2, then 1, then 0 remaining.
                                    var dialog = new MessageCheckDialog(System.Renrano_.Message(@"Confirm to replace with the registered part number {1}.
Set the same manufacturer for all selected parts.").F(manufacturer.Key, _parent.ManufactrerPartNumbers[item.References]), System.Renrano_.Message(@"Confirm to replace ({0}) These manufacturer to the registered one.").F(--count_to_confirm), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel);
                                    result = dialog.ShowMessageDialog();
                                    ask_again = dialog.IsChecked;
                                }

                                if (result == MessageBoxResult.Yes)
                                {
                                    item.Order = order;
                                }
                                else if (result == MessageBoxResult.Cancel)
                                {
                                    break;
                                }
                            }
                        }
                        // Skips the unconditional marking below, which would otherwise override
                        // the user's answers.
                        continue;
                    }

                    foreach (var item in manufacturer.Value)
                    {
                        item.Order = order;
                    }
                }
            }
            else
            {
                // Turning rows off needs no prompt. Selected rows found in BomDatas that have a
                // Mouser number are cleared.
                BomItem[] listed = arg.OfType<BomItem>().ToArray();
                foreach (BomItem Item in listed)
                {
                    // リストから該当のオブジェクトを正確に見つけられない可能性がある
                    int where = BomDatas.IndexOf(Item);
                    if (where == -1)
                        continue;

                    BomItem item = BomDatas[where];
                    if (item.MouserNumber.IsEmpty())
                        continue;

                    item.Order = order;
                }
            }
        }

        /// <summary>
        /// Resets the total, then adds ExtendedPrice for ordered rows only. The converted total is
        /// updated only when the running application implements IRenranoApplication; otherwise
        /// TotalPaymentCurrency keeps its previous value.
        /// </summary>
        public override void RecalcTotalPrice()
        {
            var payment = decimal.Zero;
            TotalPayment = payment;
            foreach (var item in BomDatas)
            {
                if (!item.Order)
                    continue;
                TotalPayment += item.ExtendedPrice;
            }
            if (Application.Current is IRenranoApplication ap)
            {
                ap.GetMouserLocal(out _, out _, out var currency_code, out _);
                TotalPaymentCurrency = ConvertHelper.ChangeCurrency(TotalPayment, currency_code, true);
            }
        }

        /// <summary>
        /// Recomputes every row's own price; RecalcTotalPrice depends on these values, so it must
        /// run afterwards.
        /// </summary>
        public override void RecalcPurchases()
        {
            foreach (var item in BomDatas)
                item.RecalcPrice();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The UI is loaded first, then row prices, then the total that sums them.
        /// </summary>
        protected override void _initialize()
        {
            LoadUI();
            RecalcPurchases();
            RecalcTotalPrice();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Restarts fetching. Running jobs are cancelled by their stored IDs, and every row is
        /// reread from the cache so that expired rows become unloaded again. Rows without a number
        /// are treated as done. Finally _setup_online queues whatever is still unloaded.
        /// </summary>
        private void _resetup_online()
        {
            // tasks is the same list as _callback_shadows, so Cancel must run before Clear or no
            // task would be cancelled.
            var tasks = _callback_shadows;
            TaskRunner.Cancel(tasks);
            _callback_shadows.Clear();
            foreach (var item in BomDatas)
            {
                if (!string.IsNullOrEmpty(item.MouserNumber))
                {
                    Renrano.Soap.Mouser.SearchAPI.MouserPart part = MouserAPI.At_CacheOnly(item.MouserNumber, out bool expired);
                    item.Happy(part, expired);
                }
                else
                {
                    item.IsLoaded = true;
                    item.BackgroundColor = null;
                }
            }
            _setup_online();
        }

        /// <summary>
        /// Collects the Mouser numbers of unloaded rows. Rows that already show a manufacturer name
        /// from expired cache data come first, and rows with no data at all come after. Each group
        /// is sorted by References. The numbers are then split with MAX_JOB, and each chunk gets
        /// its own queue and background task.
        /// </summary>
        private void _setup_online()
        {
            var afters = new List<Pair<string, string>>();
            var befores = new List<Pair<string, string>>();
            foreach (var item in BomDatas)
            {
                if (item.IsLoaded)
                    continue;

                if (!item.ManufacturerName.IsEmpty())
                    afters.Add(Pair.New(item.References, item.MouserNumber));
                else
                    befores.Add(Pair.New(item.References, item.MouserNumber));
            }

            // With nothing to fetch, the locking message is never shown.
            if (afters.Count + befores.Count == 0)
                return;

            // 見た目のソートリング Reference順で。
            afters.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            befores.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));

            var before_and_after = new List<string>(afters.Concat(befores).Type2s());

            const int MAX_JOB = 3;

            LockingMessage = System.Renrano_.Message(@"Fetching supplement information.");

            // Counts the started jobs. Each callback that reports finished decrements it, and the
            // job that brings it to zero clears the locking message.
            int job = 0;
            foreach (var part_numbers in before_and_after.Split(MAX_JOB))
            {
                job++;
                // parts_takenをそのまま渡すとclearやPooleがQueueの実体まで達する。
                // Queueと同期関係を持ったまま分配したいため.
                var queue = new Queue<string>(part_numbers);
                string task_GUID = TaskRunner.Run(() =>
                {
                    return _setup_online_observee(queue);
                }, (result) =>
                {
                    // A null result from the worker, meaning its queue is empty or was cleared,
                    // reports finished. A non-null result is applied to the rows and reports
                    // unfinished unless the view model has been disposed.
                    bool finished = true;
                    if (result != null)
                    {
                        _setup_online_dispatchee(result);
                        finished = _disposed || before_and_after.Any() == false;
                    }
                    if (finished)
                    {
                        if (--job == 0)
                        {
                            LockingMessage = string.Empty;
                        }
                    }
                    return finished;
                });
                // The task ID is kept so that _resetup_online can cancel this job.
                _callback_shadows.Add(task_GUID);
            }
        }

        /// <summary>
        /// Dequeues and fetches one number per call and returns null once the queue is empty.
        /// Disposal or an exception empties the queue, so the next call returns null. After an
        /// exception that call also returns null, with the error logged.
        /// </summary>
        private MouserPart _setup_online_observee(Queue<string> queue)
        {
            if (!queue.Any())
                return null;
            string curpn = queue.Dequeue();
            MouserPart partInfo = null;
            try
            {
                partInfo = MouserAPI.At(curpn);
                if (_disposed)
                {
                    queue.Clear();
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                queue.Clear();
            }
            return partInfo;
        }

        private void _setup_online_dispatchee(MouserPart result)
        {
            _setup_online_record(result);
        }

        /// <summary>
        /// Applies a fetched part to every row carrying that Mouser number, since several rows can
        /// share one. Each matching row is marked fresh and the parent is told the row's References
        /// and manufacturer part number. The total is then recalculated.
        /// </summary>
        private void _setup_online_record(MouserPart record)
        {
            if (record == null)
                return;
            foreach (var item in BomDatas)
            {
                if (item.MouserNumber == record?.MouserPartNumber)
                {
                    item.Happy(record, false);
                    _parent?.RaiseFetchedPartNumbeEvent("Mouser", item.References, item.ManufacturerPartNumber);
                }
            }
            RecalcTotalPrice();
        }

        /// <summary>
        /// Creates one row per component group. The Mouser number and NoMount come from the group's
        /// first component, and the references are joined with commas.
        /// </summary>
        private void _setup_boms()
        {
            foreach (var refComps in GetComponents())
            {
                var item = new BomItem(this) { MouserNumber = refComps.Value.First().MouserNumber };
                item.HasPartNumber = !string.IsNullOrEmpty(item.MouserNumber);
                // With a group of 4 components where 1 is no-mount, QTY is 4 when no-mount parts
                // are counted and 3 otherwise.
                if (_is_count_no_mount_parts)
                    item.QTY = refComps.Value.Count;
                else
                    item.QTY = refComps.Value.Where(lib => !lib.NoMount).Count();
                item.References = string.Join(",", refComps.Value.Select(comp => comp.Reference).ToArray());
                item.NoMount = refComps.Value.First().NoMount;
                // Rows with no number need no lookup and count as loaded. Other rows are filled
                // from the cache only; expired or uncached ones stay unloaded for _setup_online.
                if (string.IsNullOrEmpty(item.MouserNumber))
                {
                    item.IsLoaded = true;
                    item.BackgroundColor = null;
                }
                else
                {
                    MouserPart record = MouserAPI.At_CacheOnly(item.MouserNumber, out bool expired);
                    item.Happy(record, expired);
                }
                BomDatas.Add(item);
            }
        }

        #endregion

        #region Public properties

        public const string BomDatasPropertyName = "BomDatas";

        public ObservableCollection<BomItem> BomDatas
        {
            get => _BomDatas;
            set => Set(ref _BomDatas, value);
        }
        /// <summary>
        /// Created at declaration so _setup_boms can add rows during construction.
        /// </summary>
        private ObservableCollection<BomItem> _BomDatas = new ObservableCollection<BomItem>();

        #endregion

        #region Public command properties

        /// <summary>
        /// 選択領域が変更された。
        /// </summary>
        public RelayCommand SelectionChangedCommand => _SelectionChangedCommand ?? (_SelectionChangedCommand = new RelayCommand(() =>
        {
            {
                // Order matters: fetched data can change row prices, and the total depends on the
                // row prices.
                _resetup_online();
            }
            {
                RecalcPurchases();
            }
            RecalcTotalPrice();
        }));
        RelayCommand _SelectionChangedCommand;

        /// <summary>
        /// 選択した項目を注文対象にする。
        /// </summary>
        public RelayCommand<IList> SetToCommand => _SetToCommand ?? (_SetToCommand = new RelayCommand<IList>((IList arg) =>
        {
            // Any exception from SetOrder is discarded; rows changed before the throw keep their
            // new state.
            try
            {
                SetOrder(arg, true);
            }
            catch { } // ignore
        }, (arg) => 0 < arg.Count));
        RelayCommand<IList> _SetToCommand;

        /// <summary>
        /// 選択した項目を注文対象から外す。
        /// </summary>
        public RelayCommand<IList> SetToNoneCommand => _SetToNoneCommand ?? (_SetToNoneCommand = new RelayCommand<IList>((IList arg) =>
        {
            try
            {
                SetOrder(arg, false);
            }
            catch { } // ignore
        }, (arg) => 0 < arg.Count));
        RelayCommand<IList> _SetToNoneCommand;

        /// <summary>
        /// すべての項目を注文対象から外す。
        /// </summary>
        public RelayCommand SetToAllNoneCommand => _SetToAllNoneCommand ?? (_SetToAllNoneCommand = new RelayCommand(() =>
        {
            // Clears ordering for every row with a Mouser number, without the try/catch used by
            // the selection commands.
            SetOrder(BomDatas, false);
        }, () => 0 < BomDatas.Count));
        RelayCommand _SetToAllNoneCommand;

        #endregion

        #region Public override properties

        public override string SiteName => "Mouser";

        #endregion

        #region Constructor

        /// <summary>
        /// Columns are set up before rows, and rows are filled from the cache before any online
        /// fetch starts for rows left unloaded.
        /// </summary>
        public MouserBomPanelViewModel(OnlineBomViewModel parent) : base(parent)
        {
            Header = "Mouser";
            Icon = Application.Current.TryFindResource("Icon_Resources_Mouser");
            Description = System.Renrano_.Message(@"This is a preliminary purchase ({0}) priced part calculator.").F("Mouser");

            _setup_columns();
            _setup_boms();
            _setup_online();
        }

        #endregion

        #region Public serialize methods

        /// <summary>
        /// After Load, a row with a Mouser number and an entry in Sites is ordered only if that
        /// entry names this site. Other rows keep their current Order.
        /// </summary>
        public override void ReadModel()
        {
            Load();
            foreach (var item in BomDatas)
                if (_parent.Sites.ContainsKey(item.References) && !string.IsNullOrEmpty(item.MouserNumber))
                    item.Order = _parent.Sites[item.References] == SiteName;
        }

        /// <summary>
        /// Ordered rows claim their References for this site. An unordered row clears the entry
        /// only when this site owns it, so another site's claim survives. The manufacturer part
        /// number is written for every row.
        /// </summary>
        public override void WriteModel()
        {
            foreach (var item in BomDatas)
            {
                if (item.Order)
                    _parent.Sites[item.References] = SiteName;
                else if (_parent.Sites.ContainsKey(item.References) 
                    && _parent.Sites[item.References] == SiteName)
                    _parent.Sites[item.References] = string.Empty;
                _parent.ManufactrerPartNumbers[item.References] = item.ManufacturerPartNumber;
            }
        }

        #endregion
    }

    #endregion
}
