/*
 * Shows the DigiKey tab of the online BOM dialog as one row per component group. Each row is first
 * filled from cached DigiKey product data, and rows whose cache is stale or missing are then
 * refreshed through background DigiKey API lookups. The constructor runs _setup_columns,
 * _setup_boms and _setup_online in that order, so the rows exist before any lookup reads them.
 * Selection changes cancel the pending lookups held in _callback_shadows, re-read the cache and
 * start the lookups again. Rows marked for order are totalled and written back into the parent's
 * per-reference site map. They can also be sent to a DigiKey cart by writing a self-posting form
 * file and opening it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Soap;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Log;
using Renrano.Utility.Wpf;
using System.IO;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Path = System.IO.Path;


namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BomDatas holds the rows. The Order flag on each row drives the total, the cart export and
    /// what WriteModel stores in the parent.
    /// </summary>
    public class DigiKeyBomPanelViewModel : AbstractSiteBomPanelViewModel
    {
        /// <summary>
        /// Row type that adds a DigiKey number to the common site row; Happy copies product data
        /// into it.
        /// </summary>
        public class BomItem : AbstractSiteBomItem
        {
            // private attributes
            private string _dk_number;

            // methods
            public BomItem(AbstractBomPanelViewModel parent) : base(parent)
            {
            }

            public string DigiKeyNumber
            {
                get
                {
                    return _dk_number;
                }
                set
                {
                    _dk_number = value;
                }
            }

            /// <summary>
            /// Applies one lookup result to this row. The expired flag alone decides IsLoaded and
            /// the highlight. A null row changes only that state, and the product fields keep their
            /// previous values.
            /// </summary>
            public void Happy(ProductDetails row, bool expired)
            {
                if (expired)
                {
                    IsLoaded = false;
                    // Highlights a row shown from an expired cache entry; _setup_online later
                    // picks up such rows because IsLoaded is false.
                    BackgroundColor = "#FFD5901E";
                }
                else
                {
                    IsLoaded = true;
                    BackgroundColor = null;
                }

                if (row != null)
                {
                    // Set Manufacturer Name
                    ManufacturerName = row.Manufacturer.Value;

                    // Set Lead Status
                    LeadStatus = row.LeadStatus;

                    // Set ManufacturerPartNumber
                    ManufacturerPartNumber = row.ManufacturerPartNumber;

                    // Set Available QTY
                    AvailableQTY = row.QuantityAvailable;
                    RohsInfo = row.RoHSStatus;

                    // Set Unit Price
                    var price_break = row.StandardPricing?.FirstOrDefault();

                    // With no pricing list, or an empty one, UnitPrice and MOQ stay unchanged.
                    if (price_break != null)
                    {
                        UnitPrice = (decimal)price_break.UnitPrice;

                        // Set MOQ
                        MOQ = price_break.BreakQuantity;
                    }
                }
            }
        }

        /// <summary>
        /// One cart line: Part gets the row's DigiKey number, Qty the per-board quantity and Cref
        /// the joined references.
        /// </summary>
        public class CartItem
        {
            public string Part { get; set; }
            public int Qty { get; set; }
            public string Cref { get; set; }

            public CartItem ()
            {
            }
        }

        public class Cart
        {
            public List<CartItem> Items { get; private set; }

            public Cart()
            {
                this.Items = new List<CartItem>();
            }
            /// <summary>
            /// Writes the cart as an XML document whose form posts every line as hidden inputs to
            /// posturl. It returns the path of that file, and the caller opens and tracks it.
            /// </summary>
            public string CreateAutoPostHtml(string posturl, int count)
            {
                string htmlpath;
                // GetTempFileName creates an empty file, so the Move below has a real source. The
                // result is a path ending in "_tmp.xml" in the temp folder.
                string dstpath = Path.GetTempFileName();

                {
                    htmlpath = dstpath;
                    string htmldst = Path.Combine(Path.GetDirectoryName(htmlpath), Path.GetFileNameWithoutExtension(htmlpath) + "_tmp.xml");
                    File.Move(htmlpath, htmldst);
                    htmlpath = htmldst;
                }


                // HTMLファイルを用意する
                using (XmlTextWriter xtw = new XmlTextWriter(htmlpath, Encoding.UTF8))
                {
                    //Xmlの初期化処理
                    xtw.WriteStartDocument();
                    // ここからXmlの書き出し処理
                    // ここから<ROOT>
                    xtw.WriteStartElement("root");

                    // ここから<HEAD>
                    xtw.WriteStartElement("head");
                    // The encoding name is written as the text of the meta element, not as an
                    // attribute.
                    xtw.WriteStartElement("meta");
                    xtw.WriteString("UTF-8");
                    xtw.WriteEndElement();

                    // </HEAD>
                    xtw.WriteEndElement();

                    // ここから<BODY>
                    xtw.WriteStartElement("body");

                    // ここから<FORM>
                    xtw.WriteStartElement("form");
                    xtw.WriteAttributeString("action", posturl);
                    xtw.WriteAttributeString("method", "post");

                    for (int i = 0; i < Items.Count; ++i)
                    {
                        CartItem item = Items[i];
                        // Lines with a quantity of zero or less produce no inputs.
                        if (0 < item.Qty)
                        {
                            xtw.WriteStartElement("input");
                            xtw.WriteAttributeString("type", "hidden");
                            // Field numbers come from the list position plus one, not from a
                            // running counter. With the second item skipped, the form holds
                            // part_01 and part_03; an index past 99 gives three digits.
                            xtw.WriteAttributeString("name", string.Format("part_{0:00}", i + 1));
                            xtw.WriteAttributeString("value", item.Part);
                            xtw.WriteEndElement();

                            xtw.WriteStartElement("input");
                            xtw.WriteAttributeString("type", "hidden");
                            xtw.WriteAttributeString("name", string.Format("qty_{0:00}", i + 1));
                            // The quantity is multiplied by the board count. For example, Qty 2
                            // with count 5 posts qty_NN = 10.
                            xtw.WriteAttributeString("value", (item.Qty * count).ToString());
                            xtw.WriteEndElement();

                            xtw.WriteStartElement("input");
                            xtw.WriteAttributeString("type", "hidden");
                            xtw.WriteAttributeString("name", string.Format("cref_{0:00}", i + 1));
                            xtw.WriteAttributeString("value", item.Cref);
                            xtw.WriteEndElement();
                        }
                    }

                    // </FORM>
                    xtw.WriteEndElement();
                    // </BODY>
                    xtw.WriteEndElement();
                    // </ROOT>
                    xtw.WriteEndElement();
                }

                // The file is not deleted here; ownership passes to the caller.
                return htmlpath;
            }
        }

        // public constants
        public const string BomDatasPropertyName = "BomDatas";
        public const string SelectedDigiKeyCartUriPropertyName = "SelectedDigiKeyCartUri";

        // public attributes
        private ObservableCollection<BomItem> _bom_datas = new ObservableCollection<BomItem>();
        public ObservableCollection<BomItem> BomDatas
        {
            get
            {
                return _bom_datas;
            }
            set
            {
                base.Set(BomDatasPropertyName, ref _bom_datas, value);
            }
        }
        // private attributes
        private string _selected_digikey_cart_uri;
        private RelayCommand _selection_changed_command;
        private RelayCommand<IList> _set_to_command;
        private RelayCommand<IList> _set_to_none_command;
        private RelayCommand _set_to_all_none_command;

        // methods
        public DigiKeyBomPanelViewModel(OnlineBomViewModel parent) : base(parent)
        {
            this.Header = "DigiKey";
            this.Icon = Application.Current.TryFindResource("DigikeyIcon");
            this.Description = Renrano_.Message(LM.Message.RenranoBOM_SiteBomDescription).F("DigiKey");

            // Rows must exist before _setup_online scans them for unloaded entries.
            this._setup_columns();
            this._setup_boms();
            this._setup_online();
        }

        public string SelectedDigiKeyCartUri
        {
            get
            {
                return _selected_digikey_cart_uri;
            }

            set
            {
                Set(SelectedDigiKeyCartUriPropertyName, ref _selected_digikey_cart_uri, value);
            }
        }

        /// <summary>
        /// Collects every row marked for order into a cart and writes the auto-post file for the
        /// chosen cart address. The file is then opened with its default handler, and a usage log
        /// entry is recorded.
        /// </summary>
        public void WebStartOrderPage()
        {
            Cart cart = new Cart();
            foreach (BomItem item in BomDatas)
            {
                if (item.Order)
                {
                    cart.Items.Add(new CartItem {
                        Part = item.DigiKeyNumber,
                        Qty = item.QTY,
                        Cref = item.References,
                    });
                }
            }

            // The built-in cart address is used unless SelectedDigiKeyCartUri holds a value.
            var cart_uri = "https://www.digikey.jp/ordering/shoppingcart";
            if (!SelectedDigiKeyCartUri.IsEmpty())
                cart_uri = SelectedDigiKeyCartUri;

            // PieceCount multiplies each row's quantity inside CreateAutoPostHtml.
            string html_path = cart.CreateAutoPostHtml(cart_uri, PieceCount);
            // The temp file path is remembered in _temp_paths rather than removed here, since the
            // opened file must outlive this call.
            _temp_paths.Add(html_path);
            Process.Start(html_path, null);
            Logger.DigiKeyDistributorBom();
        }

        public bool CanOrder()
        {
            return BomDatas.Any(item => item.Order);
        }

        /// <summary>
        /// Marks or unmarks the given rows, skipping objects that are not BomItem rows of BomDatas
        /// and rows without a DigiKey number. Marking also skips rows that are already marked. It
        /// groups the rest by their _parent.Sites value and may ask for confirmation per group.
        /// </summary>
        public void SetOrder(IList arg, bool order)
        {
            if (order)
            {
                // Keyed by the value _parent.Sites holds for each row's references, with null
                // mapped to an empty key; the variable name is kept as it stands.
                var order_targets = new Dictionary<string, List<BomItem>>();

                var items = arg.OfType<BomItem>().ToArray();
                foreach (var item in items)
                {
                    var index = BomDatas.IndexOf(item) ;
                    if (index != -1)
                    {
                        var b = BomDatas[index];
                        if (!b.DigiKeyNumber.IsEmpty() && !b.Order)
                        {
                            var manufacturer_name = _parent.Sites[b.References] ?? string.Empty;
                            if (!order_targets.ContainsKey(manufacturer_name))
                                order_targets[manufacturer_name] = new List<BomItem>();

                            (order_targets[manufacturer_name]).Add(b);
                        }
                    }
                }

                foreach (var item in order_targets)
                {
                    // Rows with an empty key, or with the placeholder text, are marked without any
                    // question.
                    if (!item.Key.IsEmpty() && item.Key != "[未設定]")
                    {
                        // A group of one row is marked directly. Only groups with two or more rows
                        // go through the dialog.
                        if(1 < item.Value.Count)
                        {
                            // All order changes of this group happen inside a BatchSetToCondition
                            // change section, which is disposed when the group ends.
                            using (BatchSetToCondition.CreateSection_Change(true))
                            {
                                bool ischecked = false;
                                MessageBoxResult result = MessageBoxResult.Yes;
                                var rests_count = item.Value.Count;
                                foreach (var b in item.Value)
                                {
                                    // Once the dialog's check box is ticked, the last answer is
                                    // reused for every remaining row of the group without asking
                                    // again.
                                    if (!ischecked)
                                    {
                                        // rests_count is decremented before the caption is built,
                                        // so it shows the rows left after this one. For three rows
                                        // the captions show 2, 1 and 0.
                                        var dm = new MessageCheckDialog(
                                            Renrano_.Message(LM.Message.RenranoBOM_ConfirmAddSamePartsToOrderList).F(item.Key, _parent.ManufactrerPartNumbers[b.References]),
                                            Renrano_.Message(LM.Message.RenranoBOM_ConfirmAddSamePartsToOrderListCaption).F(--rests_count),
                                            MessageDialog_CaptionType.Warning,
                                            MessageBoxButton.YesNoCancel);

                                        result = dm.ShowMessageDialog();
                                        ischecked = dm.IsChecked;
                                    }

                                    // Yes marks the row and No skips it. Cancel stops this group
                                    // only; later groups are still processed.
                                    if (result == MessageBoxResult.Yes)
                                        b.Order = order;
                                    else if (result == MessageBoxResult.Cancel)
                                        break;
                                }
                            }
                        }
                        else
                        {
                            foreach (var b in item.Value)
                                b.Order = order;
                        }
                    }
                    else
                    {
                        foreach (var b in item.Value)
                            b.Order = order;
                    }
                }
            }
            else
            {
                // Unmarking asks nothing. It clears Order on each listed row that is in BomDatas
                // and has a DigiKey number.
                var items = arg.OfType<BomItem>().ToArray();
                foreach (var item in items)
                {
                    var index = BomDatas.IndexOf(item);

                    if (index == -1)
                        continue;

                    var b = BomDatas[index];
                    if (b.DigiKeyNumber.IsEmpty())
                        continue;

                    b.Order = order;
                }
            }
        }

        /// <summary>
        /// Sums ExtendedPrice over the marked rows only. The converted currency text is updated
        /// only when the application implements IRenranoApplication. Otherwise the previous
        /// TotalPaymentCurrency stays as it was.
        /// </summary>
        public override void RecalcTotalPrice()
        {
            this.TotalPayment = decimal.Zero;
            foreach (var item in BomDatas)
            {
                if (item.Order)
                    this.TotalPayment += item.ExtendedPrice;
            }

            string dummy1, dummy2, wire_currency, dummy3;
            if (Application.Current is IRenranoApplication qapp)
            {
                // Only the third out value, the wire currency, is used; the other three are
                // discarded.
                qapp.GetDigikeyLocal(out dummy1, out dummy2, out wire_currency, out dummy3);
                base.TotalPaymentCurrency = ConvertHelper.ChangeCurrency(this.TotalPayment, wire_currency, true);
            }
        }

        public override void RecalcPurchases()
        {
            foreach (var item in this.BomDatas)
                item.RecalcPrice();
        }

        /// <summary>
        /// The total is summed last, from the ExtendedPrice of each row after the per-row
        /// recalculation.
        /// </summary>
        protected override void _initialize()
        {
            this.LoadUI(); // first
            this.RecalcPurchases(); // second
            this.RecalcTotalPrice();
        }

        /// <summary>
        /// Builds one row per component group from GetComponents. The first component of a group
        /// supplies the DigiKey number and the no-mount flag for the whole row.
        /// </summary>
        private void _setup_boms()
        {
            foreach (var bom_row in base.GetComponents())
            {
                BomItem item = new BomItem(this)
                {
                    DigiKeyNumber = bom_row.Value.First().DigiKeyNumber
                };

                item.HasPartNumber = !string.IsNullOrEmpty(item.DigiKeyNumber);

                // QTY counts all components when _is_count_no_mount_parts is set, otherwise only
                // mounted ones. For R1, R2 and R3 with R3 not mounted, QTY is 3 or 2.
                if (_is_count_no_mount_parts)
                    item.QTY = bom_row.Value.Count;
                else
                    item.QTY = bom_row.Value.Where(lib => !lib.NoMount).Count();

                // References are joined with ", ". This joined string is the key used for
                // _parent.Sites and ManufactrerPartNumbers.
                item.References = string.Join(", ", bom_row.Value.Select(comp => comp.Reference).ToArray());
                item.NoMount = bom_row.Value.First().NoMount;

                // Rows without a DigiKey number are treated as loaded at once, so _setup_online
                // never queries them.
                if (string.IsNullOrEmpty(item.DigiKeyNumber))
                {
                    item.IsLoaded = true;
                    item.BackgroundColor = null;
                }
                else
                {
                    bool expired_cahce;
                    var record = DigikeyAPI.FastAt_CacheOnly(item.DigiKeyNumber, out expired_cahce); // キャッシュされている情報があれば暫定の結果を表示
                    item.Happy(record, expired_cahce);
                }

                this.BomDatas.Add(item);
            }
        }

        /// <summary>
        /// Created on first use. It cancels and restarts the online lookups, then recalculates the
        /// row prices and the total.
        /// </summary>
        public RelayCommand SelectionChangedCommand
        {
            get
            {
                if (null == this._selection_changed_command)
                {
                    this._selection_changed_command = new RelayCommand(() =>
                    {
                        this._resetup_online();
                        this.RecalcPurchases();
                        this.RecalcTotalPrice();
                    });
                }

                return this._selection_changed_command;
            }
        }
        /// <summary>
        /// Marks the selected rows; the command is enabled only when the selection list has at
        /// least one item.
        /// </summary>
        public RelayCommand<IList> SetToCommand
        {
            get
            {
                if (null == this._set_to_command)
                {
                    this._set_to_command = new RelayCommand<IList>(
                        arg =>
                        {
                            try { this.SetOrder(arg, true); } catch {; }
                        },
                        arg =>
                        {
                            return 0 < arg.Count;
                        });
                }

                return this._set_to_command;
            }
        }
        public RelayCommand<IList> SetToNoneCommand
        {
            get
            {
                if (null == this._set_to_none_command)
                {
                    this._set_to_none_command = new RelayCommand<IList>(
                        arg =>
                        {
                            try { this.SetOrder(arg, false); } catch {; }
                        },
                        arg =>
                        {
                            return 0 < arg.Count;
                        });
                }

                return this._set_to_none_command;
            }
        }
        /// <summary>
        /// Passes BomDatas itself to SetOrder; this is possible because SetOrder copies the list
        /// with ToArray before changing rows.
        /// </summary>
        public RelayCommand SetToAllNoneCommand
        {
            get
            {
                if (null == this._set_to_all_none_command)
                {
                    this._set_to_all_none_command = new RelayCommand(
                        () =>
                        {
                            this.SetOrder(this.BomDatas, false);
                        },
                        () =>
                        {
                            return 0 < this.BomDatas.Count;
                        });
                }

                return this._set_to_all_none_command;
            }
        }

        /// <summary>
        /// Pending lookup tasks are cancelled and forgotten first, so only the tasks started by
        /// _setup_online below are tracked. Every row then gets its cached state back before the
        /// lookups restart.
        /// </summary>
        private void _resetup_online()
        {
            TaskRunner.Cancel(this._callback_shadows);
            this._callback_shadows.Clear();

            foreach (BomItem item in this.BomDatas)
            {
                if (string.IsNullOrEmpty(item.DigiKeyNumber))
                {
                    item.IsLoaded = true;
                    item.BackgroundColor = null;
                }
                else
                {
                    var record = DigikeyAPI.FastAt_CacheOnly(item.DigiKeyNumber, out bool expired_cahce); // キャッシュされている情報があれば暫定の結果を表示
                    item.Happy(record, expired_cahce);
                }
            }

            this._setup_online();
        }

        public override string SiteName { get { return "DigiKey"; } }

        /// <summary>
        /// Queues a DigiKey lookup for every row not yet loaded. It starts one background task per
        /// part of the list and shows LockingMessage until each task reports it is finished.
        /// </summary>
        private void _setup_online()
        {
            var unready_pairs = new List<Pair<string, string>>();
            var eccs = new List<Pair<string, string>>();
            foreach (BomItem item in BomDatas)
            {
                if (!item.IsLoaded)
                {
                    // A row that already has a manufacturer name (shown from expired cache) goes
                    // into unready_pairs. A row with no data goes into eccs.
                    if (!item.ManufacturerName.IsEmpty())
                        unready_pairs.Add(Pair.New(item.References, item.DigiKeyNumber));
                    else
                        eccs.Add(Pair.New(item.References, item.DigiKeyNumber));
                }
            }

            // Nothing to fetch, or no connection, leaves the rows as the cache set them and shows
            // no locking message.
            if (0 == unready_pairs.Count + eccs.Count)
                return;

            if (!DigikeyAPI.CheckConnection())
                return;

            unready_pairs.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            eccs.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
            // Both lists are sorted by reference. The rows shown from expired cache come first,
            // and only their DigiKey numbers are kept.
            var unready_list = new List<string>(unready_pairs.Concat(eccs).Type2s());

            this.LockingMessage = Renrano_.Message(LM.Message.RenranoBOM_TryingToGetInformationFromDigiKey);
            var count = 0;
            // Each part gets its own queue, captured by its task, so successive calls to
            // _setup_online_observee continue through the same codes.
            foreach (var row in unready_list.Split(3))
            {
                ++count;
                var unready_queue = new Queue<string>(row);
                var task0 = TaskRunner.Run(
                    () =>
                    {
                        return this._setup_online_observee(unready_queue);
                    },
                    (result) => // as the observer
                    {
                        // A null result means the queue is drained or a lookup failed, so this
                        // part counts as finished. A non-null result is applied first and counts
                        // as finished only if the view model is disposed or unready_list is empty.
                        bool finished = true;
                        if (result != null)
                        {
                            this._setup_online_dispatchee(result);
                            finished = this._disposed || !unready_list.Any();
                        }

                        if (finished)
                        {
                            // count tracks unfinished parts. The locking message is cleared when
                            // the last part finishes.
                            --count;
                            if (0 == count)
                            {
                                LockingMessage = string.Empty;
                            }
                        }

                        return finished;
                    });

                this._callback_shadows.Add(task0);
            }
        }

        /// <summary>
        /// Fetches the next code in the queue and returns its product data, one code per call. It
        /// returns null when the queue is empty.
        /// </summary>
        private ProductDetails _setup_online_observee(Queue<string> queue)
        {
            while (queue.Any())
            {
                var code = queue.Dequeue();
                try
                {
                    var result = DigikeyAPI.At(code);
                    // After disposal the rest of the queue is dropped, so the next call returns
                    // null and the part finishes.
                    if (this._disposed)
                        queue.Clear();
                    return result;
                }
                catch (Exception exc)
                {
                    // A failed lookup is logged and ends this part: the queue is cleared and null
                    // is returned.
                    Renrano.Utility.Debug.Logger.Default.Out(exc.ToString());
                    queue.Clear();
                    break;
                }
            }

            return null;
        }

        private void _setup_online_dispatchee(ProductDetails result)
        {
            this._setup_online_record(result);
        }

        /// <summary>
        /// Applies a fetched record to every row with the same DigiKey number, so duplicate rows
        /// are all updated. Each of those rows is marked loaded without the highlight.
        /// </summary>
        private void _setup_online_record(ProductDetails record)
        {
            if (record == null)
                return;

            foreach (var item in BomDatas)
            {
                if (item.DigiKeyNumber == record.DigiKeyPartNumber)
                    item.Happy(record, false);
                else
                    continue;

                // The parent is told the references and manufacturer part number of each updated
                // row. The total is recalculated once after the loop.
                this._parent?.RaiseFetchedPartNumbeEvent("DigiKey", item.References, item.ManufacturerPartNumber);
            }

            RecalcTotalPrice();
        }

        /// <summary>
        /// After base.Load, a row with a DigiKey number and a site entry is marked exactly when
        /// that entry equals SiteName. Rows without an entry keep their current flag.
        /// </summary>
        public override void ReadModel()
        {
            base.Load();
            foreach (var item in BomDatas)
            {
                if(_parent.Sites.ContainsKey(item.References) && !string.IsNullOrEmpty(item.DigiKeyNumber))
                {
                    item.Order = (_parent.Sites[item.References] == SiteName);
                }
            }
        }

        /// <summary>
        /// Stores the choices back into the parent: a marked row claims its references for
        /// SiteName. An unmarked row clears the entry only if it names this site, so a choice made
        /// for another site is kept.
        /// </summary>
        public override void WriteModel()
        {
            foreach (var item in BomDatas)
            {
                if (item.Order)
                    _parent.Sites[item.References] = SiteName;
                else if (_parent.Sites.ContainsKey(item.References))
                    if (_parent.Sites[item.References] == SiteName)
                        _parent.Sites[item.References] = string.Empty;

                // The manufacturer part number is written for every row, marked or not.
                _parent.ManufactrerPartNumbers[item.References] = item.ManufacturerPartNumber;
            }
        }
    }
}
