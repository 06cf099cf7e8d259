/*
 * Builds and runs a ChipOne BOM panel. Component groups become BomItem rows, and each row is
 * filled from ChipOne part searches. The constructor first sets the columns, then builds the rows
 * with one direct search per ChipOne number, then queues background searches for the rows that
 * still have no data; those results are matched back to rows by ChipOne number. The order flags on
 * the rows feed the price totals and the site map on the parent: ReadModel loads those flags from
 * the map and WriteModel stores them back. WebStartOrderPage sends the ordered rows, or every row,
 * to ChipOne and opens the returned page.
 */
#region

using Newtonsoft.Json;
using Renrano.Soap.ChipOne;
using Renrano.Soap.ChipOne.SearchByBom;
using Renrano.Soap.ChipOne.SearchByPartsInfo;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Resources;
using SearchResult = Renrano.Soap.ChipOne.SearchByPartsInfo.SearchByPartsInfoResponse;

#endregion

namespace Renrano.UI.Dialog
{
    public class ChipOneBomPanelViewModel : AbstractSiteBomPanelViewModel
    {
        /// <summary>
        /// One BOM row for ChipOne; Happy copies the fields of a part search result onto the
        /// inherited row properties.
        /// </summary>
        public class BomItem : AbstractSiteBomItem
        {
            public BomItem(AbstractBomPanelViewModel parent) : base(parent)
            {
            }

            string _chipOneNumber;

            public string ChipOneNumber
            {
                get
                {
                    return _chipOneNumber;
                }
                set
                {
                    _chipOneNumber = value;
                }
            }

            /// <summary>
            /// expired false marks the row loaded with no tint; true marks it not loaded and tints
            /// it with Skins.Color_Line, so _setup_online will search for it again. A null row
            /// changes only those two flags and keeps the earlier part data. Only the first price
            /// entry is read, and a missing price list leaves UnitPrice unchanged.
            /// </summary>
            public void Happy(SearchResult row, bool expired)
            {
                if (!expired)
                {
                    IsLoaded = true;
                    BackgroundColor = null;
                }
                else
                {
                    IsLoaded = false;

                    BackgroundColor = Skins.Color_Line;
                }

                if (row != null)
                {
                    ManufacturerName = row.manufacturer;


                    LeadStatus = row.leadFree;
                    // MOQ is kept as it was when the result has none, while AvailableQTY falls
                    // back to 0 when stock is missing.
                    if (row.MOQ != null) MOQ = (int)row.MOQ;


                    ManufacturerPartNumber = row.manufacturerPartNumber;

                    AvailableQTY = row.stock != null ? (int)row.stock : 0;

                    RohsInfo = row.roHS;

                    var priceDatum = (row.price)?.FirstOrDefault();

                    // This return leaves Happy, so no price fields are touched when there is no
                    // price entry.
                    if (priceDatum == null) return;

                    // The nullable price is converted straight to decimal, so a fractional price
                    // keeps its fraction, e.g. 12.7 stays 12.7.
                    if (priceDatum.unitPrice != null) UnitPrice = (decimal)priceDatum.unitPrice;
                }
            }
        }

        public const string BomDatasPropertyName = "BomDatas";
        ObservableCollection<BomItem> _bomDatas = new ObservableCollection<BomItem>();

        public ObservableCollection<BomItem> BomDatas
        {
            get { return _bomDatas; }
            set { Set(BomDatasPropertyName, ref _bomDatas, value); }
        }

        public const string SelectedChipOneCartUriPropertyName = "SelectedChipOneCartUri";
        string _selectedChipOneCartUri;

        public string SelectedChipOneCartUri
        {
            get { return _selectedChipOneCartUri; }
            set { Set(SelectedChipOneCartUriPropertyName, ref _selectedChipOneCartUri, value); }
        }

        public const string PiecePaymentPropertyName = "PiecePayment";
        decimal _piecePayment;

        public decimal PiecePayment
        {
            get { return _piecePayment; }
            set { Set(PiecePaymentPropertyName, ref _piecePayment, value); }
        }

        RelayCommand _selectionChangedCommand;

        /// <summary>
        /// Recomputes every row's price before the total, because RecalcTotalPrice sums the
        /// ExtendedPrice values that RecalcPrice produces.
        /// </summary>
        public RelayCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new RelayCommand(() =>
        {
            _resetup_online();
            RecalcPurchases();
            RecalcTotalPrice();
        }));

        RelayCommand<IList> _setToCommand;

        /// <summary>
        /// Marks the selected rows for order; the command is enabled only while the selection holds
        /// at least one item.
        /// </summary>
        public RelayCommand<IList> SetToCommand => _setToCommand ?? (_setToCommand = new RelayCommand<IList>(arg =>
        {
            try
            {
                SetOrder(arg, true);
            }
            catch { }
        }, (arg) => 0 < arg.Count));

        RelayCommand<IList> _setToNoneCommand;

        /// <summary>
        /// Clears the order flag on the selected rows; it is enabled only while at least one item
        /// is selected.
        /// </summary>
        public RelayCommand<IList> SetToNoneCommand => _setToNoneCommand ?? (_setToNoneCommand = new RelayCommand<IList>(arg =>
        {
            try
            {
                SetOrder(arg, false);
            }
            catch { }
        }, (arg) => 0 < arg.Count));

        RelayCommand _setToAllNoneCommand;

        /// <summary>
        /// Clears the order flag on every row that has a ChipOne number.
        /// </summary>
        public RelayCommand SetToAllNoneCommand => _setToAllNoneCommand ?? (_setToAllNoneCommand = new RelayCommand(() =>
        {
            SetOrder(BomDatas, false);
        }, () => 0 < BomDatas.Count));

        public override string SiteName
        {
            get
            {
                return "ChipOne";
            }
        }

        public ChipOneBomPanelViewModel(OnlineBomViewModel parent) : base(parent)
        {
            Header = "ChipOne";
            Icon = Application.Current.TryFindResource("KeyImage_ChipOne");
            Description = System.Renrano_.Message(871).F("ChipOne");

            _setup_columns();

            _setup_boms();
            _setup_online();
        }

        /// <summary>
        /// Rows are sent when they are ordered or when IsAllBom is set. Line numbers start at 1 and
        /// count only the rows sent. Each quantity is QTY times PieceCount, so QTY 3 with
        /// PieceCount 10 sends 30.
        /// </summary>
        public void WebStartOrderPage()
        {
            var user = ViewName;
            var pass = ViewName;


            int lineNo = 1;

            var list = new List<SearchByBomParts>();

            try
            {
                foreach (BomItem view in BomDatas)
                {
                    if (view.Order || IsAllBom)
                    {
                        list.Add(ChipOneAPI.CreateSearchByBomPartsfromChipOneNumber(view.ChipOneNumber,
                            view.References, lineNo++, view.QTY * PieceCount));
                    }
                }


                // The normalize call returns the parts to send and also outputs results; a
                // non-null results list is shown as warnings, but only after the redirect page has
                // opened.
                SearchByBomResponse response = ChipOneAPI.SearchByBom(user, pass, ChipOneAPI.NormalizeSearchByBomPartsToExecute(list, out var results));

                if (response.redirectURL != null)
                {
                    Process.Start(response.redirectURL);
                }
                else
                {
                    // With no redirect URL the error text is shown and the method returns, so the
                    // results list is not displayed.
                    MessageDialog.Show(System.Renrano_.Message(872).F(response.error), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                    return;
                }

                if (results != null)
                {

                    var messageDialog = new MessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, Type.MessageCaptionType.Warning)
                    {
                        TopMessage = System.Renrano_.Message(875)
                    };
                    messageDialog.ResetColumns();
                    messageDialog.AddColumn(LM.GetResource(LM.Message.BOM0026), 100);
                    messageDialog.AddColumn(LM.GetResource(LM.Message.BOM0020), double.NaN);

                    foreach (var result in results)
                    {
                        messageDialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                        {
                            CaptionType = Type.MessageCaptionType.Warning,
                            Messages = result
                        });
                    }

                    messageDialog.ShowIfAny();
                }
            }
            catch (System.Exception ex)
            {
                // An exception from building, sending or showing anything above is caught here and
                // reported through ExceptionTool.
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        public bool CanOrder()
        {
            return BomDatas.Any(item => item.Order);
        }

        /// <summary>
        /// When ordering, the candidates are rows that are in BomDatas, have a ChipOne number and
        /// are not yet ordered. They are grouped by the site the parent already records for their
        /// references, and a null entry counts as the empty string. Rows with an empty or literal
        /// key, or alone in their group, are set at once. Groups of two or more ask the user first.
        /// When clearing, rows with no ChipOne number are left as they are.
        /// </summary>
        public void SetOrder(IList arg, bool order)
        {
            if (order)
            {
                var referenceCounts = new Dictionary<string, List<BomItem>>();

                foreach (var component in arg.OfType<BomItem>().ToArray())
                {
                    // Items from the argument that are not found in BomDatas are skipped.
                    var index = BomDatas.IndexOf(component);
                    if (index != -1)
                    {
                        var item = BomDatas[index];
                        if (!item.ChipOneNumber.IsEmpty() && !item.Order)
                        {
                            var key = _parent.Sites[item.References] ?? string.Empty;

                            if (!referenceCounts.ContainsKey(key))
                            {
                                referenceCounts[key] = new List<BomItem>();
                            }

                            referenceCounts[key].Add(item);
                        }
                    }
                }


                foreach (var pair in referenceCounts)
                {
                    if (!pair.Key.IsEmpty() && pair.Key != "確定表示単位")
                    {
                        // Example with three rows: the first dialog shows a count of 2, and each
                        // later dialog shows one fewer. Yes orders the current row, No skips it,
                        // and Cancel ends only this group. If the user ticks the check box, the
                        // last answer is reused for the rest of the group without asking again.
                        if (1 < pair.Value.Count)
                        {
                            // The using block closes this section when the group ends, including
                            // when Cancel breaks out of the loop.
                            using (BatchSetToCondition.CreateSection_Change(true))
                            {
                                var isChecked = false;
                                var purchases = MessageBoxResult.Yes;

                                var eachCount = pair.Value.Count;
                                foreach (var item in pair.Value)
                                {
                                    if (!isChecked)
                                    {
                                        var dm = new MessageCheckDialog(System.Renrano_.Message(456).F(pair.Key, _parent.ManufactrerPartNumbers[item.References]), System.Renrano_.Message(226).F(--eachCount), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNoCancel);

                                        //... するかどうか？
                                        purchases = dm.ShowMessageDialog();

                                        //... このダイアログの送出中、もう一度確認しないをチェックしていた？
                                        isChecked = dm.IsChecked;
                                    }

                                    if (purchases == MessageBoxResult.Yes)
                                    {
                                        item.Order = order;
                                    }
                                    else if (purchases == MessageBoxResult.Cancel)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (var item in pair.Value)
                            {
                                item.Order = order;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in pair.Value)
                        {
                            item.Order = order;
                        }
                    }
                }
            }
            else
            {
                var components = arg.OfType<BomItem>().ToArray();
                for (var i = 0; i < components.Length; i++)
                {
                    var component = components[i];
                    var index = BomDatas.IndexOf(component);
                    if (index == -1) continue;
                    var item = BomDatas[index];
                    if (item.ChipOneNumber.IsEmpty()) continue;
                    item.Order = false;
                }
            }
        }

        /// <summary>
        /// Sums ExtendedPrice over the ordered rows only; for example, ordered rows of 120 and 80
        /// give 200. The sum is then passed to ChangeCurrency with "JPY" to produce the display
        /// value.
        /// </summary>
        public override void RecalcTotalPrice()
        {
            TotalPayment = decimal.Zero;
            foreach (BomItem item in BomDatas)
            {
                if (item.Order)
                {
                    TotalPayment += item.ExtendedPrice;
                }
            }

            TotalPaymentCurrency = Utility.Converter.ConvertHelper.ChangeCurrency(TotalPayment, "JPY", true);
        }

        public override void RecalcPurchases()
        {
            foreach (BomItem view in BomDatas)
            {
                view.RecalcPrice();
            }
        }

        /// <summary>
        /// LoadUI runs first, then the row prices, then the total, because the total depends on the
        /// row prices.
        /// </summary>
        protected override void _initialize()
        {
            LoadUI();
            RecalcPurchases();
            RecalcTotalPrice();
        }

        /// <summary>
        /// Makes one row per component group. The ChipOne number and NoMount flag come from the
        /// group's first component. The references are joined with two spaces, and that string is
        /// the key into the parent's Sites and ManufactrerPartNumbers maps.
        /// </summary>
        void _setup_boms()
        {
            foreach (var lib in GetComponents())
            {
                var item = new BomItem(this)
                {
                    ChipOneNumber = lib.Value.First().ChipOneNumber
                };

                item.HasPartNumber = !string.IsNullOrEmpty(item.ChipOneNumber);

                // For a group of 5 components with 2 marked no-mount, QTY is 5 when no-mount parts
                // are counted and 3 when they are not.
                if (_is_count_no_mount_parts)
                {
                    item.QTY = lib.Value.Count;
                }
                else
                {
                    item.QTY = lib.Value.Where(component => !component.NoMount).Count();
                }

                item.References = string.Join("  ", lib.Value.Select((comp) => comp.Reference).ToArray());


                item.NoMount = lib.Value.First().NoMount;

                // Rows with no ChipOne number are marked loaded so _setup_online never searches
                // for them.
                if (string.IsNullOrEmpty(item.ChipOneNumber))
                {
                    item.IsLoaded = true;
                    item.BackgroundColor = null;
                }
                else
                {
                    // This search runs directly during construction; a null result passes expired
                    // as true, which leaves the row not loaded for the background search.
                    var chipOne_SearchResult = ChipOneAPI.SearchByPartsInfo(item.ChipOneNumber, true);

                    item.Happy(chipOne_SearchResult, chipOne_SearchResult == null);
                }

                item.RecalcPrice();
                BomDatas.Add(item);
            }
        }

        void _resetup_online()
        {

        }

        /// <summary>
        /// Gathers the rows that are still not loaded. Rows that already have a manufacturer name
        /// come first and the rest follow, each list sorted by references with ReferenceComparer.
        /// The donors are their ChipOne numbers in that order, and each chunk from donors.Split
        /// gets its own queue and background task.
        /// </summary>
        void _setup_online()
        {
            var foundComponentsToSearch = new List<Pair<string, string>>();
            var notFoundComponentsToSearch = new List<Pair<string, string>>();

            foreach (BomItem item in BomDatas)
            {
                if (item.IsLoaded) continue;

                if (item.ManufacturerName.IsEmpty())
                {
                    notFoundComponentsToSearch.Add(Pair.New(item.References, item.ChipOneNumber));
                }
                else
                {
                    foundComponentsToSearch.Add(Pair.New(item.References, item.ChipOneNumber));
                }
            }

            if (foundComponentsToSearch.Count + notFoundComponentsToSearch.Count == 0)
            {
                return;
            }

            foundComponentsToSearch.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            notFoundComponentsToSearch.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));

            var donors = new List<string>(foundComponentsToSearch.Concat(notFoundComponentsToSearch).Type2s());

            LockingMessage = System.Renrano_.Message(436);

            // All callbacks share this counter through the closure. It counts the chunks still
            // running, and LockingMessage is cleared when the last chunk finishes.
            var messageToQueryQTY = 0;
            foreach (var user in donors.Split(3))
            {
                messageToQueryQTY++;
                var task = new Queue<string>(user);

                var taskId = TaskRunner.Run<SearchResult>(() =>
                {
                    return _setup_online_observee(task);
                }, (result) =>
                {
                    var finished = true;

                    if (result != null)
                    {
                        _setup_online_dispatchee(result);

                        // A chunk reports finished when its producer returns null, or when a
                        // result arrives after the panel is disposed or once donors is empty.
                        finished = _disposed || !donors.Any();
                    }

                    if (finished)
                    {
                        if (--messageToQueryQTY == 0)
                        {
                            LockingMessage = string.Empty;
                        }
                    }

                    return finished;
                });

                // The task ids are kept in _callback_shadows together with those of the other
                // panels' tasks.
                _callback_shadows.Add(taskId);
            }
        }

        /// <summary>
        /// Takes one ChipOne number per call and searches it. The method returns null once the
        /// queue is empty. If a search throws, the error is logged and the queue is cleared, so the
        /// rest of the chunk is dropped. If the panel is disposed during a search, the result is
        /// still returned, but the cleared queue makes the next call return null.
        /// </summary>
        SearchResult _setup_online_observee(Queue<string> queue)
        {
            if (queue.Any())
            {
                var donor = queue.Dequeue();
                try
                {
                    var result = ChipOneAPI.SearchByPartsInfo(donor, false);

                    if (_disposed)
                    {
                        queue.Clear();
                    }
                    return result;
                }
                catch (System.Exception ex)
                {
                    Logger.Default.Out(ex.ToString());
                    queue.Clear();
                }
            }
            return null;
        }

        void _setup_online_dispatchee(SearchResult result)
        {
            _setup_online_record(result);
        }

        /// <summary>
        /// Every row whose ChipOne number equals the result's number is updated, so duplicate rows
        /// all get the data. The parent is told of each match, and the total is recomputed once
        /// after the loop.
        /// </summary>
        void _setup_online_record(SearchResult record)
        {
            if (record == null) return;

            foreach (BomItem item in BomDatas)
            {
                if (item.ChipOneNumber == record.c1SPartNumber)
                {
                    item.Happy(record, false);
                   
                    _parent?.RaiseFetchedPartNumbeEvent("ChipOne", item.References, item.ManufacturerPartNumber);
                }
            }
            RecalcTotalPrice();
        }

        /// <summary>
        /// After Load, a row with a ChipOne number and an entry in Sites is ordered only when that
        /// entry is this site's name; rows with no entry keep their current flag.
        /// </summary>
        public override void ReadModel()
        {
            Load();

            foreach (BomItem view in BomDatas)
            {
                if (_parent.Sites.ContainsKey(view.References) && !string.IsNullOrEmpty(view.ChipOneNumber))
                {
                    view.Order = _parent.Sites[view.References] == SiteName;
                }
            }
        }

        /// <summary>
        /// Ordered rows claim their references for this site. An unordered row clears the entry
        /// only when it names this site, so other sites' claims stay. The manufacturer part number
        /// is written for every row, even when it is empty.
        /// </summary>
        public override void WriteModel()
        {
            foreach (BomItem view in BomDatas)
            {
                if (view.Order)
                {
                    _parent.Sites[view.References] = (SiteName);
                }
                else
                {

                    if (_parent.Sites.ContainsKey(view.References))
                    {
                        if (_parent.Sites[view.References] == SiteName)
                        {
                            _parent.Sites[view.References] = string.Empty;
                        }
                    }
                }

                _parent.ManufactrerPartNumbers[view.References] = view.ManufacturerPartNumber;

            }
        }
    }
}
