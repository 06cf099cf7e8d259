/*
 * Backs an inspector that lists PCB routing either per net or per route web from
 * SpreadHelper.CreateRouteWeb, and exports the shown list to CSV. Callers hand over board data,
 * and net logic for the web view, through SetNetClassList, DelayNetRefresh or DelayNodeRefresh.
 * These are kept in fields so that later property changes can refresh without arguments. Changing
 * IsNodeModel or SelectNetClass starts the matching refresh from OnAfterPropertyChanged, and both
 * refreshes take their target nets from the current selection through _get_target_net_names. The
 * net refresh fills NetItems filtered by net class, the node refresh fills NodeItems, and
 * GetCalcCSVFromNodeDatas writes whichever list IsNodeModel picks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Renrano.Command.PCB;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// PCBノード/ネットインスペクタのビューモデルです。
    /// </summary>
    [DataContract(Name = "PCBNodeNetInspectorViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class PCBNodeNetInspectorViewModel : MementoBase
    {
        #region field
        /// <summary>
        /// Rows for the node view, one per route web; rebuilt by _delay_node_refresh.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<PCBNodeInspectorNode> nodeItems;
        /// <summary>
        /// Rows for the net view, one per net that passes the class filter; rebuilt by
        /// _delay_net_refresh.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<PCBNetInspectorNode> netItems;
        /// <summary>
        /// Choices for the class filter: the two fixed entries added by SetNetClassList, followed
        /// by the design rule's net class names.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<string> netClassList;
        /// <summary>
        /// Current class filter; the value "&lt;All&gt;" turns filtering off in the net refresh.
        /// </summary>
        private string selectNetClass;
        private bool isNodeModel;
        private bool isNodeModelSpecified;
        /// <summary>
        /// Board and net logic last passed in. Refreshes started by property changes use these
        /// fields, so such refreshes do nothing until a caller has supplied them.
        /// </summary>
        private IPCBDataCore pcb;
        private IPCBNetLogic netLogic;
        /// <summary>
        /// Re-entrancy guard for _delay_net_refresh. It is false while a net refresh runs, so the
        /// SelectNetClass write at its end cannot start a nested refresh.
        /// </summary>
        private bool can_run = true;
        #endregion

        #region constructor
        public PCBNodeNetInspectorViewModel()
            : base() { }
        #endregion

        #region prop
        /// <summary>
        /// ノード一覧を取得または設定します。
        /// </summary>
        [DataMember()]
        public virtual global::System.Collections.ObjectModel.ObservableCollection<PCBNodeInspectorNode> NodeItems
        {
            get
            {
                // The first read creates an empty collection and raises the after-change
                // notification, so bindings learn of the new instance.
                if (nodeItems == null)
                {
                    nodeItems = new global::System.Collections.ObjectModel.ObservableCollection<PCBNodeInspectorNode>();
                    OnAfterPropertyChanged("NodeItems", this);
                }
                return nodeItems;
            }
            set
            {
                // Equals on a collection compares references, so assigning a different collection
                // with the same items still notifies. While the field is null, any assignment
                // notifies.
                if (nodeItems == null || !this.nodeItems.Equals(value))
                {
                    OnBeforePropertyChanged("NodeItems", this);
                    this.nodeItems = value;
                    OnAfterPropertyChanged("NodeItems", this);
                }
            }
        }

        [DataMember()]
        public virtual global::System.Collections.ObjectModel.ObservableCollection<PCBNetInspectorNode> NetItems
        {
            get
            {
                if (netItems == null)
                {
                    netItems = new global::System.Collections.ObjectModel.ObservableCollection<PCBNetInspectorNode>();
                    OnAfterPropertyChanged("NetItems", this);
                }
                return netItems;
            }
            set
            {
                if (netItems == null || !this.netItems.Equals(value))
                {
                    OnBeforePropertyChanged("NetItems", this);
                    this.netItems = value;
                    OnAfterPropertyChanged("NetItems", this);
                }
            }
        }

        [DataMember()]
        public virtual global::System.Collections.ObjectModel.ObservableCollection<string> NetClassList
        {
            get
            {
                if (netClassList == null)
                {
                    netClassList = new global::System.Collections.ObjectModel.ObservableCollection<string>();
                    OnAfterPropertyChanged("NetClassList", this);
                }
                return netClassList;
            }
            set
            {
                if (netClassList == null || !this.netClassList.Equals(value))
                {
                    OnBeforePropertyChanged("NetClassList", this);
                    this.netClassList = value;
                    OnAfterPropertyChanged("NetClassList", this);
                }
            }
        }


        [DataMember()]
        public virtual string SelectNetClass
        {
            get
            { return selectNetClass; }
            set
            {
                // Any assignment notifies while the filter is null; later only a different string
                // does. Each notification can start a net refresh through OnAfterPropertyChanged.
                if (selectNetClass == null || !this.selectNetClass.Equals(value))
                {
                    OnBeforePropertyChanged("SelectNetClass", this);
                    this.selectNetClass = value;
                    OnAfterPropertyChanged("SelectNetClass", this);
                }
            }
        }

        [DataMember()]
        public virtual bool IsNodeModel
        {
            get
            { return isNodeModel; }
            set
            {
                // A bool compares by value, so writing the same value raises nothing and starts no
                // refresh.
                if (!this.isNodeModel.Equals(value))
                {
                    OnBeforePropertyChanged("IsNodeModel", this);
                    this.isNodeModel = value;
                    OnAfterPropertyChanged("IsNodeModel", this);
                }
            }
        }

        /// <summary>
        /// Under XmlSerializer's Specified convention, this flag tells the serializer whether to
        /// write IsNodeModel. XmlIgnore keeps the flag itself out of the XML, while DataMember
        /// still carries it in the data contract.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public virtual bool IsNodeModelSpecified
        {
            get
            {
                return this.isNodeModelSpecified;
            }
            set
            {
                if (!this.isNodeModelSpecified.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsNodeModelSpecified", this);
                    this.isNodeModelSpecified = value;
                    OnAfterPropertyChanged("IsNodeModelSpecified", this);
                }
            }
        }



        #endregion

        #region OnSerialize or OnDeserialize
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }
        #endregion

        #region OnPropertyChanged
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            // Only two properties start work here. Notifications for NetItems and all other
            // properties fall through without action.
            switch (propertyName)
            {
                case "IsNodeModel":
                    // Entering node mode rebuilds NodeItems from the stored board and net logic.
                    // Leaving it rebuilds NetItems only once a class filter has been chosen.
                    if (this.IsNodeModel)
                    {
                        this.DelayNodeRefresh(null, null);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(this.SelectNetClass))
                        {
                            this.DelayNetRefresh(null);
                        }
                    }
                    break;

                case "SelectNetClass":
                    // A new filter only matters in net mode. In node mode the value is kept and
                    // applied the next time IsNodeModel turns false.
                    if (!this.IsNodeModel && !string.IsNullOrEmpty(this.SelectNetClass))
                    {
                        this.DelayNetRefresh(null);
                    }
                    break;

                case "NetItems":
                default:
                    break;
            }

        }
        #endregion

        #region IMemento
        public override Cache LoadUI()
        {
            var result = base.LoadUI();
            return result;
        }

        public override Cache SaveUI()
        {
            var result = base.SaveUI();
            return result;
        }
        #endregion

        #region factory
        /// <summary>
        /// 新しいオブジェクトを生成します。
        /// </summary>
        public static PCBNodeNetInspectorViewModel LoadView()
        {
            var result = new PCBNodeNetInspectorViewModel();
            return result;
        }

        #endregion

        #region public process

        /// <summary>
        /// Appends rather than replaces, so calling it twice lists every entry twice;
        /// _delay_net_refresh clears NetClassList first. A null argument keeps the stored board,
        /// which must then already be set.
        /// </summary>
        public void SetNetClassList(IPCBDataCore pcb)
        {
            if (pcb is not null) { this.pcb = pcb; }

            NetClassList.Add("<dummy>");
            NetClassList.Add("<All>");

            // The electric clearance rule must be an AbstractNetClassRule, or the cast throws.
            // Each of its classes contributes its Name in rule order.
            foreach (var netclass in ((AbstractNetClassRule)this.pcb.Environment.DesignRule.ElectricClearance).Class)
            {
                NetClassList.Add(netclass.Name);
            }

        }

        public void DelayNetRefresh(IPCBDataCore pcb)
        {
            // Without a WPF Application object nothing happens, and the stored board is not
            // replaced either.
            if (System.Windows.Application.Current is null) { return; }
            if(pcb is not null) { this.pcb = pcb; }

            this._delay_net_refresh();
        }

        private void _delay_net_refresh()
        {
            // A call made while a net refresh is already running is dropped, not queued.
            if (!this.can_run)
                return;

            can_run = false;

            try
            {
                // With no board yet, the method returns before touching NetItems; finally still
                // restores can_run.
                if (this.pcb is null)
                    return;
                else
                    this.NetItems.Clear();

                string unit = this.pcb.Environment.Unit;

                var net_names = this._get_target_net_names();
                // When the selection yields no usable nets, the view falls back to every net on
                // the board except dummy or empty ones. An empty selection therefore lists all
                // nets rather than none.
                if (!net_names.Any())
                {
                    var listing_applicable_names = this.pcb.DataManager.Objects.NetObjects.Keys.Where(current => !current.IsDummyNetOrEmptyNet());
                    net_names.AddRange(listing_applicable_names);
                }

                // The filter is read before NetClassList is rebuilt and written back at the end,
                // so the chosen class survives the rebuild if it still exists.
                string current_netclass = SelectNetClass.ToStringOrEmpty();

                NetClassList.Clear();
                this.SetNetClassList(pcb);

                // Maps each net name to its class. A net listed under several classes ends up with
                // the last one in rule order; for example, if classes PWR and GND both list VCC,
                // VCC maps to GND.
                Dictionary<string, string> net_netclass = new Dictionary<string, string>();
                foreach (var netclass in ((AbstractNetClassRule)this.pcb.Environment.DesignRule.ElectricClearance).Class)
                {
                    foreach(var netname in netclass.NetNames)
                    {
                        net_netclass[netname] = netclass.Name;
                    }
                }

                foreach (var net_name in net_names)
                {
                    // Nets without a class are labelled "Invalid". With the filter "<All>" every
                    // net passes; otherwise only nets whose label equals the filter pass. For
                    // example, filter PWR keeps VCC only if VCC maps to PWR.
                    string netclass = net_netclass.ContainsKey(net_name) ? net_netclass[net_name] : "Invalid";

                    if (current_netclass != "<All>")
                        if (current_netclass != netclass)
                            continue;

                    // A net with no objects produces no row.
                    var datas = this.pcb.DataManager.Objects.NetObjects.At(net_name) ?? new List<Renrano.Data.PCB.AbstractData>();
                    if (!datas.Any())
                        continue;

                    // Lengths are summed in the board's raw units and converted once. Pin names
                    // come from each object's SharedNetListName with empty ones skipped, so
                    // objects named U1-1, empty and R3-2 give PinList "U1-1;R3-2".
                    long total_net_length = 0;
                    List<string> pinlist = new List<string>();
                    foreach (var current in datas)
                    {
                        total_net_length += (current.GetLength());

                        if (!string.IsNullOrEmpty(current.SharedNetListName))
                        {
                            pinlist.Add(current.SharedNetListName);
                        }
                    }

                    var fix_item = new PCBNetInspectorNode
                    {
                        NetName = net_name.IsDummyNetOrEmptyNet() ? string.Empty : net_name,
                        PinList = string.Join(";", pinlist.ToArray()),
                        Length = UnitConverterD.Du2SomeUnit(unit, total_net_length).ToHalfAdjust(4).ToString(),
                        NetClass = netclass
                    };

                    NetItems.Add(fix_item);
                }

                // The filter is reapplied only when it is still listed; otherwise SelectNetClass
                // keeps its current value. Because can_run is still false here, a change
                // notification from this write does not start another refresh.
                if (NetClassList.Contains(current_netclass))
                    SelectNetClass = current_netclass;
            }
            catch { }
            finally
            {
                // Reopened in finally, so neither an exception nor the early return for a missing
                // board blocks later refreshes. An exception leaves NetItems holding only the rows
                // added before it.
                this.can_run = true;
            }
        }

        /// <summary>
        /// Collects net names from selected route shapes, every route shape in the temporary object
        /// set, pad stacks inside selected symbols, and selected pad stacks. The set removes
        /// duplicates, and dummy or empty names are dropped at the end, so the result can be empty.
        /// </summary>
        private HashSet<string> _get_target_net_names()
        {
            HashSet<string> net_names = new HashSet<string>();

            foreach (int id in this.pcb.TempDataManager.SelectedObjects.RouteShapeIDs)
            {
                var current = this.pcb.TempDataManager.SelectedObjects[id];
                net_names.Add(current.SharedNetName);
            }

            foreach (int id in this.pcb.TempDataManager.Objects.RouteShapeIDs)
            {
                var current = this.pcb.TempDataManager.Objects[id];
                net_names.Add(current.SharedNetName);
            }

            foreach (int id in this.pcb.TempDataManager.SelectedObjects.SymbolIDs)
            {
                var current = this.pcb.TempDataManager.SelectedObjects[id];
                // Symbols without inner objects contribute no nets.
                if (current.SharedInnerObjects == null)
                    continue;

                foreach (var pad in current.SharedInnerObjects.PadStacks)
                {
                    net_names.Add(pad.SharedNetName);
                }
            }

            foreach (int id in this.pcb.TempDataManager.SelectedObjects.PadStackIDs)
            {
                var current = this.pcb.TempDataManager.SelectedObjects[id];
                net_names.Add(current.SharedNetName);
            }

            return net_names.Where(current => !current.IsDummyNetOrEmptyNet()).ToHashSet();
        }

        /// <summary>
        /// Works only on its arguments. It does nothing unless the board is in SELECT command mode
        /// and a row is given.
        /// </summary>
        public static void Pan(IPCBDataCore pcb, PCBNodeInspectorNode node)
        {
            if (pcb.CommandManager.CurrentType != PCBDetailCmdExecuteType.SELECT) { return; }
            if (node is null) { return; }

            MaximalAreaBuilder builder = new MaximalAreaBuilder();

            pcb.Environment.PreviousObjectDraw = -1;

            // The colour filter is replaced by one holding a single low-light filter. Each route
            // object of the row is added to that filter in the loop below.
            pcb.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[]
            {
                new ObjectLowLightFilter(pcb)
            });

            // Every object's area is fed to the builder. The built area's Left, Bottom, Right and
            // Top go to the pan command, covering all the row's routes in one call.
            foreach (var id in node.RouteIDs)
            {
                var item = pcb.DataManager.Objects[id];
                builder.AddArea(item.GetArea());
                ((ObjectFilter)pcb.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item);
            }

            var area = builder.Build();

            pcb.CommandManager.Commands.Pan.Exucecute(area.Left, area.Bottom, area.Right, area.Top);
        }

        /// <summary>
        /// Null arguments keep the stored values. netLogic is only checked for null, so a refresh
        /// does nothing until some net logic has been supplied once.
        /// </summary>
        public void DelayNodeRefresh(IPCBDataCore pcb, IPCBNetLogic netLogic)
        {
            if (pcb != null)
            {
                this.pcb = pcb;
            }

            if(netLogic != null)
            {
                this.netLogic = netLogic;
            }

            this._delay_node_refresh();
        }

        /// <summary>
        /// Unlike the net refresh, this method has no re-entrancy guard. An exception ends the
        /// refresh silently and leaves NodeItems with the rows added so far.
        /// </summary>
        private void _delay_node_refresh()
        {
            try
            {
                if (this.netLogic is null)
                    return;
                if (this.pcb is null)
                    return;

                // In the NONE and NTEDIT command states the method returns before clearing, so the
                // previous rows stay visible. Any other state clears the rows and rebuilds them.
                switch (this.pcb.CommandManager.CurrentType.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.NONE:
                    case PCBDetailCmdExecuteType.BitType.NTEDIT:
                        return;

                    default:
                        NodeItems.Clear();
                        break;
                }

                // An empty selection leaves NodeItems empty; there is no all-nets fallback as in
                // the net view.
                var net_names = this._get_target_net_names();
                if (!net_names.Any())
                    return;

                string unit = this.pcb.Environment.Unit;

                foreach (var net in net_names)
                {
                    // Each web returned for the net becomes one row, and its IDs are kept in
                    // RouteIDs for Pan.
                    var webs = Renrano.Command.PCB.DetailCommand.SpreadHelper.CreateRouteWeb(this.pcb, net);
                    foreach (var web in webs)
                    {
                        // For an empty web the labels stay empty, yet the web still yields a row
                        // with length 0.
                        string net_name_start = string.Empty;
                        string net_name_end = string.Empty;
                        long total_net_length = 0;
                        
                        if (web.Any())
                        {
                            //key:座標値, value:座標値を使用しているセグメントのID群
                            var temp_datas = new Dictionary<PointL, HashSet<int>>();
                            // temp_datas records, per point, the IDs that touch it. A point
                            // touched by only one ID is treated below as an open end of the web.
                            bool is_Ended_get_net_names = false;

                            foreach (var current_id in web)
                            {
                                var current = this.pcb.DataManager.Objects[current_id];

                                total_net_length += (current.GetLength());

                                if (current.ItemTypeBit == PCBItemType.BitType.PadStack)
                                {
                                    // The first pad stack met sets the start label, and every
                                    // later pad overwrites the end label. With pads P1, P2, P3 in
                                    // web order the row reads P1 to P3; with a single pad, the end
                                    // is filled by the fallbacks below.
                                    if (!is_Ended_get_net_names)
                                    {
                                        net_name_start = current.SharedNetListName;
                                        is_Ended_get_net_names = true;
                                    }
                                    else
                                    {
                                        net_name_end = current.SharedNetListName;
                                    }

                                    // Registering the pad's point means a line ending on the pad
                                    // shares that point. The point then counts twice and is not
                                    // taken as an open end.
                                    var key = new PointL(current.SharedPointX, current.SharedPointY);

                                    if (!temp_datas.ContainsKey(key))
                                    {
                                        temp_datas[key] = new HashSet<int>();
                                    }

                                    temp_datas[key].Add(current_id);

                                    continue;
                                }

                                // Shapes and lines register both their start and end points, so
                                // two lines meeting at a point give it a count of 2.
                                if (current.ItemTypeBit == PCBItemType.BitType.Shape || current.ItemTypeBit == PCBItemType.BitType.LINE)
                                {
                                    if (!temp_datas.ContainsKey(current.GetStartPoint()))
                                    {
                                        temp_datas[current.GetStartPoint()] = new HashSet<int>();
                                    }

                                    temp_datas[current.GetStartPoint()].Add(current_id);

                                    if (!temp_datas.ContainsKey(current.GetEndPoint()))
                                    {
                                        temp_datas[current.GetEndPoint()] = new HashSet<int>();
                                    }

                                    temp_datas[current.GetEndPoint()].Add(current_id);

                                    continue;
                                }

                                // A node fills only labels that are still empty, using its first
                                // coordinate for the start and its last for the end, converted to
                                // the board unit. The label ends with "Net:" and nothing after it.
                                if (current.ItemTypeBit == PCBItemType.BitType.Node)
                                {
                                    if (net_name_start.IsEmpty())
                                    {
                                        double x = UnitConverterD.Du2SomeUnit(unit, current.SharedPointXs.First());
                                        double y = UnitConverterD.Du2SomeUnit(unit, current.SharedPointYs.First());

                                        net_name_start = $"X:{x.ToString()} Y:{y.ToString()} Net:";
                                    }

                                    if (net_name_end.IsEmpty())
                                    {
                                        double x = UnitConverterD.Du2SomeUnit(unit, current.SharedPointXs.Last());
                                        double y = UnitConverterD.Du2SomeUnit(unit, current.SharedPointYs.Last());

                                        net_name_end = $"X:{x.ToString()} Y:{y.ToString()} Net:";
                                    }
                                }
                            }

                            // Fallbacks for labels still empty: the start takes the first
                            // single-use point in key order, and the end takes the first one found
                            // walking the keys backwards. For example, lines from (0,0) to (10,0)
                            // and from (10,0) to (10,5) leave (0,0) and (10,5) used once and
                            // (10,0) twice, so only the first two can be chosen.
                            if (net_name_start.IsEmpty())
                            {
                                foreach (var key in temp_datas.Keys)
                                {
                                    if (temp_datas[key].Count == 1)
                                    {
                                        double x = UnitConverterD.Du2SomeUnit(unit, key.X);
                                        double y = UnitConverterD.Du2SomeUnit(unit, key.Y);

                                        net_name_start = $"X:{x.ToString()} Y:{y.ToString()} Net:";
                                        break;
                                    }
                                }
                            }

                            if (net_name_end.IsEmpty())
                            {
                                foreach (var key in temp_datas.Keys.Reverse())
                                {
                                    if (temp_datas[key].Count == 1)
                                    {
                                        double x = UnitConverterD.Du2SomeUnit(unit, key.X);
                                        double y = UnitConverterD.Du2SomeUnit(unit, key.Y);

                                        net_name_end = $"X:{x.ToString()} Y:{y.ToString()} Net:";
                                        break;
                                    }
                                }
                            }
                        }

                        // NetName is blanked for dummy or empty nets. Length is the web total
                        // converted to the board unit and passed through ToHalfAdjust(4).
                        var fix_item = new PCBNodeInspectorNode
                        {
                            NetName = net.IsDummyNetOrEmptyNet() ? string.Empty : net,
                            Start = net_name_start,
                            End = net_name_end,
                            Length = UnitConverterD.Du2SomeUnit(unit, total_net_length).ToHalfAdjust(4).ToString(),
                            RouteIDs = new ObservableCollection<int>(web)
                        };

                        NodeItems.Add(fix_item);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes one header row from the grid columns, then one row per item of the default
        /// collection view, so the CSV follows that view's sorting and filtering. Values go out in
        /// a fixed order (name, length, start, end for nodes; name, length, pins, class for nets),
        /// so the grid's columns must use that order for the headers to match.
        /// </summary>
        public void GetCalcCSVFromNodeDatas(global::System.Windows.Controls.GridViewColumnCollection headers)
        {
            var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            foreach (var header in headers)
                builder.Write(header.Header.ToStringOrEmpty());
            builder.NewLine();

            if (IsNodeModel)
            {
                ICollectionView NodeDT = CollectionViewSource.GetDefaultView(this.NodeItems);
                // With no view nothing is exported at all, not even the header row already built.
                if (NodeDT == null)
                    return;
                foreach (object o in NodeDT)
                {
                    PCBNodeInspectorNode model = o as PCBNodeInspectorNode;
                    if (model == null)
                        continue;
                    builder.Write(model.NetName);
                    builder.Write(model.Length);
                    builder.Write(model.Start);
                    builder.Write(model.End);
                    builder.NewLine();
                }
            }
            else
            {
                ICollectionView NetDT = CollectionViewSource.GetDefaultView(this.NetItems);
                if (NetDT == null)
                    return;
                foreach (object o in NetDT)
                {
                    PCBNetInspectorNode model = o as PCBNetInspectorNode;
                    if (model == null)
                        continue;
                    builder.Write(model.NetName);
                    builder.Write(model.Length);
                    builder.Write(model.PinList);
                    builder.Write(model.NetClass);
                    builder.NewLine();
                }
            }
            // this.pcb must be set by now; its document name seeds the suggested file name.
            this.ExportCsv(builder, this.pcb.DoucmentName);

        }

        /// <summary>
        /// Returns false when permission is refused, the dialog is cancelled, the path is rejected
        /// or the extension is unsupported. Returns true once the file has been written.
        /// </summary>
        private bool ExportCsv(CSVBuilder csv_builder, string document_name)
        {
            //450 BOM出力の権限を確認する
            bool? f = AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportBomlist);
            // A null permission answer is treated as allowed; only an explicit false shows the
            // error and stops.
            switch (f ?? true)
            {
                case true:
                    break;
                default:
                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.You_do_not_have_permission_to_export_the_BOM), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                    return false; //権限がないならreturn
            }

            var filePath = string.Empty;

            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(csv_builder.FS, csv_builder.Encoding))
            {
                if (IsNodeModel == false)
                { dialog.FileName = document_name + "_NetList"; }
                else
                { dialog.FileName = document_name + "_NodeList"; }

                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;

                // The FS and Encoding picked in the dialog replace the builder's own values before
                // the file is written.
                csv_builder.Encoding = dialog.Encoding;
                csv_builder.FS = dialog.FS;

                filePath = dialog.FileName;
            }

            if (!Renrano.Utility.IO.Path.IsEnablePath(filePath))
                return false;

            string ex = System.IO.Path.GetExtension(filePath);
            // The comparison is exact and case-sensitive, so only the lowercase extensions .csv
            // and .txt are written. Anything else, including .CSV, shows the unsupported-format
            // message.
            if (ex == ".csv" || ex == ".txt")
            {
                csv_builder.ExportCSVFile(filePath);
            }
            else
            {
                MessageDialog.Show(LM.GetResource(LM.Message.Unsupported_file_format), MessageDialog_CaptionType.Error);
                return false;
            }

            // The written file is handed to Process.Start only when it exists on disk.
            if (File.Exists(filePath))
                Renrano.Utility.IO.Process.Start(filePath, null);

            return true;
        }


        #endregion
    }
}
