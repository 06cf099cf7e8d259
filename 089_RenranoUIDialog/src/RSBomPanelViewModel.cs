/*
 * Builds the RS site's bill-of-materials rows from grouped components and lets the user mark rows
 * to order. It keeps unit prices and a payment total current. Construction first fills each row
 * from a lookup made with a true second argument, then sends the RS numbers of rows still not
 * loaded to background batches run by TaskRunner. Each fetched record updates every row with that
 * RS number and recomputes the total. ReadModel and WriteModel sync each row's Order flag and part
 * number with the parent's Sites and ManufactrerPartNumbers dictionaries, keyed by the row's
 * References string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Renrano;
using Renrano.Soap.Interface;
using Renrano.Soap.RS;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Panel for the RS site; SiteName "RS" is the value stored in the parent's Sites map for
    /// references ordered here.
    /// </summary>
    public class RSBomPanelViewModel : AbstractSiteBomPanelViewModel
    {
        public const string BomDatasPropertyName = "BomDatas";
        /// <summary>
        /// Rows are added in place by _setup_boms, so the collection instance normally stays the
        /// same after construction.
        /// </summary>
        private ObservableCollection<BomItem> _boms = new ObservableCollection<BomItem>();
        public ObservableCollection<BomItem> BomDatas
        {
            get { return this._boms; }
            set { Set(BomDatasPropertyName, ref this._boms, value); }
        }

        /// <summary>
        /// Each command is created on first access and cached in its backing field, so bindings
        /// always get the same instance.
        /// </summary>
        private RelayCommand? c_SelectionChangedCommand;
        public RelayCommand SelectionChangedCommand
            => this.c_SelectionChangedCommand ?? (this.c_SelectionChangedCommand = new RelayCommand(() => {
                _resetup_online();
                RecalcPurchases();
                RecalcTotalPrice();
            }));
        private RelayCommand<IList>? c_SetToCommand;
        public RelayCommand<IList> SetToCommand
            => this.c_SetToCommand ?? (this.c_SetToCommand = new RelayCommand<IList>(arg => {
                try
                {
                    SetOrder(arg, true);
                }
                catch
                {
                }
            }, arg => 0 < arg.Count));
        private RelayCommand<IList>? c_SetToNoneCommand;
        public RelayCommand<IList> SetToNoneCommand
            => this.c_SetToNoneCommand ?? (this.c_SetToNoneCommand = new RelayCommand<IList>(arg => {
                try
                {
                    SetOrder(arg, false);
                }
                catch
                {
                }
            }, arg => 0 < arg.Count));
        private RelayCommand? c_SetToAllNoneCommand;
        public RelayCommand SetToAllNoneCommand
            => this.c_SetToAllNoneCommand ?? (this.c_SetToAllNoneCommand = new RelayCommand(() => {
                SetOrder(BomDatas, false);
            }, () => 0 < BomDatas.Count));
        public override string SiteName => "RS";

        /// <summary>
        /// Order matters: _setup_boms fills BomDatas, and _setup_online reads each row's IsLoaded
        /// flag to decide what to fetch.
        /// </summary>
        public RSBomPanelViewModel(OnlineBomViewModel parent) : base(parent)
        {
            this.Header = "RS";
            this.Icon = System.Windows.Application.Current.TryFindResource("BomDialogIcon_group_rs");
            this.Description = System.Renrano_.Message(LM.Message._871).F("ＲＳ");

            _setup_columns();
            _setup_boms();
            _setup_online();
        }
        /// <summary>
        /// True when at least one row is marked for ordering.
        /// </summary>
        public bool CanOrder()
            => this.BomDatas.Any(item => item.Order);

        /// <summary>
        /// Marks or clears the order flag on the given items, skipping any item that is not in
        /// BomDatas or has no RS number.
        /// </summary>
        public void SetOrder(IList arg, bool order)
        {
            if (order)
            {
                // Groups candidate rows by the site already recorded for their references, so rows
                // claimed by the same site can be confirmed together.
                var dict = new Dictionary<string, List<BomItem>>();
                var items = arg.OfType<BomItem>().ToArray();
                foreach (var item in items)
                {
                    var index = this.BomDatas.IndexOf(item);
                    if (index == -1)
                    {
                        continue;
                    }
                    var refered = this.BomDatas[index];
                    // Rows already marked for order are left out, so they never trigger a prompt.
                    if (!refered.RSNumber.IsEmpty() && !refered.Order)
                    {
                        var dest = this._parent.Sites[refered.References] ?? string.Empty;
                        if (!dict.ContainsKey(dest))
                        {
                            dict[dest] = new List<BomItem>();
                        }
                        dict[dest].Add(refered);
                    }
                }
                foreach (var kv in dict)
                {
                    if (!kv.Key.IsEmpty() && kv.Key != "")
                    {
                        // A prompt appears only when two or more rows share the same non-empty
                        // recorded site; a single row, or rows with no recorded site, are marked
                        // directly by the loop below.
                        if (2 <= kv.Value.Count)
                        {
                            using (BatchSetToCondition.CreateSection_Change(true))
                            {
                                var is_checked = false;
                                var res = MessageBoxResult.Yes;
                                var count = kv.Value.Count;
                                foreach (var bom in kv.Value)
                                {
                                    // Once the user ticks the dialog's checkbox, the last answer
                                    // is reused for the rest of the group without showing the
                                    // dialog again.
                                    if (!is_checked)
                                    {
                                        // The decremented count is the number of rows after this
                                        // one; with three rows, the first prompt shows 2 and the
                                        // next shows 1.
                                        var dialog = new MessageCheckDialog(
                                            System.Renrano_.Message(LM.Message._456).F(
                                                kv.Key, this._parent.ManufactrerPartNumbers[bom.References]),
                                            System.Renrano_.Message(LM.Message._226).F(--count), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel);
                                        res = dialog.ShowMessageDialog();
                                        is_checked = dialog.IsChecked;
                                    }
                                    if (res == MessageBoxResult.Yes)
                                    {
                                        bom.Order = order;
                                    }
                                    else if (res == MessageBoxResult.Cancel)
                                    {
                                        // Cancel stops only this group; rows already answered Yes
                                        // keep their mark, and later groups are still processed.
                                        break;
                                    }
                                }
                            }
                            // Skips the loop below, which would otherwise mark every row in the
                            // group regardless of the answers.
                            continue;
                        }
                    }
                    foreach (var bom in kv.Value)
                    {
                        bom.Order = order;
                    }
                }
            }
            else
            {
                // Clearing asks no questions, and rows without an RS number keep their current
                // flag.
                var items = arg.OfType<BomItem>().ToArray();
                foreach (var item in items)
                {
                    var index = this.BomDatas.IndexOf(item);
                    if (index == -1)
                    {
                        continue;
                    }
                    var refered = this.BomDatas[index];
                    if (refered.RSNumber.IsEmpty())
                    {
                        continue;
                    }
                    refered.Order = order;
                }
            }
        }

        /// <summary>
        /// Sums ExtendedPrice over ordered rows; for example, rows at 12.50 and 3.00 give 15.50.
        /// </summary>
        public override void RecalcTotalPrice()
        {
            TotalPayment = decimal.Zero;
            foreach (var bom in this.BomDatas)
            {
                if (!bom.Order)
                {
                    continue;
                }
                TotalPayment += bom.ExtendedPrice;
            }
            // The currency text is refreshed only when the running application implements
            // IRenranoApplication; otherwise it keeps its previous value.
            if ((System.Windows.Application.Current as IRenranoApplication) is { } app)
            {
                app.GetRSLocal(out _, out _, out var rs_language, out _);
                TotalPaymentCurrency = ConvertHelper.ChangeCurrency(this.TotalPayment, rs_language, true);
            }
        }

        public override void RecalcPurchases()
        {
            foreach (var item in BomDatas)
            {
                item.RecalcPrice();
            }
        }

        /// <summary>
        /// Loads the UI state, then recomputes row prices before the total that depends on them.
        /// </summary>
        protected override void _initialize()
        {
            LoadUI();
            RecalcPurchases();
            RecalcTotalPrice();
        }
        /// <summary>
        /// Cancels outstanding fetch batches before clearing their list, then applies the
        /// first-pass lookup to every row again so _setup_online can requeue the rows still not
        /// loaded.
        /// </summary>
        private void _resetup_online()
        {
            var shadows = this._callback_shadows;
            TaskRunner.Cancel(shadows);
            this._callback_shadows.Clear();
            foreach (var bom in this.BomDatas)
            {
                // Rows without an RS number count as loaded and are never fetched.
                if (string.IsNullOrEmpty(bom.RSNumber))
                {
                    bom.IsLoaded = true;
                    bom.BackgroundColor = null;
                    continue;
                }
                var result = RSAPI.GetProductInfoWithoutAttributes(bom.RSNumber, true);
                bom.Happy(result, !result.IsSuccessfullyLoaded);
            }
            _setup_online();
        }
        /// <summary>
        /// Collects unloaded rows, putting those with a manufacturer name first and sorting each
        /// group by reference, then fetches their RS numbers in background batches.
        /// </summary>
        private void _setup_online()
        {
            var queue_with_manufacturer = new List<Pair<string, string>>();
            var queue_without_manufacturer = new List<Pair<string, string>>();
            foreach (var bom in this.BomDatas)
            {
                if (bom.IsLoaded)
                {
                    continue;
                }
                if (!bom.ManufacturerName.IsEmpty())
                {
                    queue_with_manufacturer.Add(Pair.New(bom.References, bom.RSNumber));
                    continue;
                }
                queue_without_manufacturer.Add(Pair.New(bom.References, bom.RSNumber));
            }
            // Nothing to fetch: returns before the locking message is set.
            if ((queue_with_manufacturer.Count + queue_without_manufacturer.Count) == 0)
            {
                return;
            }
            queue_with_manufacturer.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            queue_without_manufacturer.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            // Type2s takes the RS number from each (reference, RS number) pair, so the batches
            // hold RS numbers in reference order.
            var references = new List<string>(queue_with_manufacturer.Concat(queue_without_manufacturer).Type2s());
            this.LockingMessage = System.Renrano_.Message(LM.Message._436);
            // Counts running batches; each batch decrements it when it finishes, and the locking
            // message is cleared when it reaches zero.
            var split = 0;
            foreach (var refs in references.Split(3))
            {
                split++;
                var queue = new Queue<string>(refs);
                // The worker fetches one RS number per call; the callback applies the result and
                // returns whether this batch is finished.
                var shadow = TaskRunner.Run(() => {
                    return _setup_online_observee(queue);
                }, (result) => {
                    var finished = true;
                    if (!(result is null))
                    {
                        _setup_online_dispatchee(result);
                        // A null result means the queue is empty or a fetch failed, so the batch
                        // ends; a non-null result ends it only when the panel is disposed.
                        finished = this._disposed || !references.Any();
                    }
                    if (finished)
                    {
                        split--;
                        if (split == 0)
                        {
                            this.LockingMessage = string.Empty;
                        }
                    }
                    return finished;
                });
                _callback_shadows.Add(shadow);
            }
        }
        /// <summary>
        /// Dequeues and fetches one RS number per call and returns null once the queue is empty.
        /// </summary>
        private ProductResponseChunkWithoutAttributes? _setup_online_observee(Queue<string> queue)
        {
            while (queue.Any())
            {
                var rs = queue.Dequeue();
                try
                {
                    var result = RSAPI.GetProductInfoWithoutAttributes(rs, false);
                    if (this._disposed)
                    {
                        // Emptying the queue makes the next call return null, which ends the batch
                        // after disposal.
                        queue.Clear();
                    }
                    return result;
                }
                catch (Exception e)
                {
                    Logger.Default.Out(e.ToString());
                    // After a failure, the rest of this batch is dropped rather than retried.
                    queue.Clear();
                    return null;
                }
            }
            return null;
        }
        private void _setup_online_dispatchee(ProductResponseChunkWithoutAttributes result)
        {
            _setup_online_record(result);
        }
        /// <summary>
        /// Updates every row carrying the record's RS number, since several groups can share one,
        /// and notifies the parent for each before recomputing the total.
        /// </summary>
        private void _setup_online_record(ProductResponseChunkWithoutAttributes? record)
        {
            if (record is null)
            {
                return;
            }
            foreach (var bom in this.BomDatas)
            {
                if (bom.RSNumber == record.RSNumber)
                {
                    bom.Happy(record, false);
                    this._parent?.RaiseFetchedPartNumbeEvent("RS", bom.References, bom.ManufacturerPartNumber);
                }
            }
            RecalcTotalPrice();
        }
        /// <summary>
        /// Builds one row per component group, taking the RS number and no-mount flag from the
        /// group's first component.
        /// </summary>
        private void _setup_boms()
        {
            foreach (var compos in GetComponents())
            {
                var bom = new BomItem(this);
                bom.RSNumber = compos.Value.First().RSNumber;
                bom.HasPartNumber = !string.IsNullOrEmpty(bom.RSNumber);
                // For a group of three with one no-mount part, QTY is 3 when no-mount parts are
                // counted and 2 otherwise.
                if (_is_count_no_mount_parts)
                {
                    bom.QTY = compos.Value.Count;
                }
                else
                {
                    bom.QTY = compos.Value.Count(lib => !lib.NoMount);
                }
                // References are joined with a separator string taken from StringTable.
                bom.References = string.Join(StringTable.GetString(32954), compos.Value.Select(comp => comp.Reference).ToArray());
                bom.NoMount = compos.Value.First().NoMount;
                if (string.IsNullOrEmpty(bom.RSNumber))
                {
                    bom.IsLoaded = true;
                    bom.BackgroundColor = null;
                    this.BomDatas.Add(bom);
                    continue;
                }
                // Rows whose lookup did not load successfully are marked expired, which leaves
                // IsLoaded false so _setup_online queues them for a fetch.
                var result = RSAPI.GetProductInfoWithoutAttributes(bom.RSNumber, true);
                bom.Happy(result, !result.IsSuccessfullyLoaded);
                this.BomDatas.Add(bom);
            }
        }
        /// <summary>
        /// After Load, a row with an RS number and an entry in Sites is marked for order only when
        /// that entry names this site; other rows keep the flag that Load left.
        /// </summary>
        public override void ReadModel()
        {
            Load();
            foreach (var bom in BomDatas)
            {
                if (this._parent.Sites.ContainsKey(bom.References) && !string.IsNullOrEmpty(bom.RSNumber))
                {
                    bom.Order = this._parent.Sites[bom.References] == this.SiteName;
                }
            }
        }
        /// <summary>
        /// An ordered row claims its references for this site, while an unordered row clears the
        /// entry only when this site held it, so another site's claim stays.
        /// </summary>
        public override void WriteModel()
        {
            foreach (var bom in BomDatas)
            {
                // site
                if (bom.Order)
                {
                    this._parent.Sites[bom.References] = this.SiteName;
                }
                else if (this._parent.Sites.ContainsKey(bom.References))
                {
                    if (this._parent.Sites[bom.References] == this.SiteName)
                    {
                        this._parent.Sites[bom.References] = string.Empty;
                    }
                }

                // manufacturer part number
                this._parent.ManufactrerPartNumbers[bom.References] = bom.ManufacturerPartNumber;
            }
        }

        /// <summary>
        /// Row type that adds the RS number and fills its fields from a product lookup result.
        /// </summary>
        public class BomItem : AbstractSiteBomItem
        {
            private string _RSNumber;
            public string RSNumber
            {
                get { return this._RSNumber; }
                set { this._RSNumber = value; }
            }
            public BomItem(AbstractBomPanelViewModel parent) : base(parent) { }
            /// <summary>
            /// The expired flag sets the load state and the highlight color, and the record, when
            /// present, fills manufacturer, stock and price fields.
            /// </summary>
            public void Happy(ProductResponseChunkWithoutAttributes row , bool expired)
            {
                if (expired)
                {
                    this.IsLoaded = false;
                    this.BackgroundColor = "#FFA1A1";
                }
                else
                {
                    this.IsLoaded = true;
                    this.BackgroundColor = null;
                }
                // A null row leaves all product fields unchanged.
                if (row is { } record)
                {
                    this.ManufacturerName = record.Summary.Brand;
                    this.ManufacturerPartNumber = record.Summary.MPN;
                    this.RohsInfo = record.RoHS;

                    /// <summary>
                    /// Only the first stock entry is used for the available quantity.
                    /// </summary>
                    var stock = record.Stocks?.FirstOrDefault();
                    if (!(stock is null))
                    {
                        this.AvailableQTY = stock.Quantity;
                    }
                    var price = record.Prices?.FirstOrDefault();
                    if (!(price is null))
                    {
                        // The first catalogue price break supplies both the unit price and the
                        // MOQ.
                        if (price.CatalogueBreakPriceCollection.Any())
                        {
                            this.UnitPrice = price.CatalogueBreakPriceCollection.First().PriceNoTax;
                            this.MOQ = price.CatalogueBreakPriceCollection.First().Quantity;
                        }
                    }
                }
            }
        }
    }
}
