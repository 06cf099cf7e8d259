/*
 * Abstract base for a schematic data core that tracks an edit counter, its topmost parent core,
 * its device cores keyed by device ID and its owning project. Its members walk the device blocks
 * in the object dictionary, match them to device cores and recurse into nested cores to build flat
 * or sorted sets. Net naming collects every occupied net name across the project's sheets and
 * their device cores, then asks StringConverter for an unused one. Convert adjusts loaded data
 * according to the file model and passes the same model on to each device core. Subclasses supply
 * DataManager, Devices, ParentProject and their IDataCore view, and must set MostParentDataCore
 * for parent-based device lookups to find anything.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Core;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.MainFrame;
using Renrano.Command.Schematic;
using Renrano.Utility.Calc;

namespace Renrano.UI.Manager
{
    public abstract class AbstractSchematicDataCore
    {
        #region フィールド

        /// <summary>
        /// Subclasses assign this; outside code reads it through the History property.
        /// </summary>
        protected History _history;

        #endregion
        #region 追加プロパティ

        public abstract DataManager DataManager { get; set; }
        /// <summary>
        /// ファイル編集数
        /// </summary>
        long _edited_count;
        /// <summary>
        /// The setter calls SourceChanged only when the value differs, so setting 3 to 3 does
        /// nothing, while setting 3 to 4 stores 4 and notifies.
        /// </summary>
        public long EditedCount
        {
            set
            {
                if (_edited_count == value) return;
                _edited_count = value;
                SourceChanged();
            }
            get => _edited_count;
        }

        /// <summary>
        /// When null, GetDeviceSets returns an empty dictionary, and GetSameProjectSheets returns
        /// an empty array if there is also no ParentProject.
        /// </summary>
        IDataCore _most_parent_data_core;
        public IDataCore MostParentDataCore
        {
            get => _most_parent_data_core;
            protected set => _most_parent_data_core = value;
        }

        public abstract IDictionary<string, IDeviceDataCore> Devices { get;set; }
       
        public abstract IProjectManager ParentProject { get; set; }
        #endregion


        protected abstract IDataCore _get_this_as_i_data_core();

        public History History => _history;

        /// <summary>
        /// Lazily yields, for each entry in Devices, its ID, the device's object dictionary and its
        /// parent project's libraries; the work is redone on every enumeration.
        /// </summary>
        public IEnumerable<Pair<string, DataDictionary, IEnumerable<ProjectHasLibrary>>> GetAllDeviceBlockDictionaries
        {
            get {
                foreach (var item in Devices)
                {
                    yield return new Pair<string, DataDictionary, IEnumerable<ProjectHasLibrary>>(
                        item.Key,item.Value.DataManager.Objects, item.Value.ParentProject.ProjectHasLibraries);
                }
            }   
        }

        //<deice_id,DeviceBlock,DataDictionary>
        public IDictionary<string, Pair<DeviceBlock, DataDictionary>> GetDeviceSets
        {
            get
            {
                // Maps each device ID to the first DeviceBlock found for it in this core's
                // objects. The object dictionary comes from the device core found through the
                // topmost parent's Devices, not this core's own Devices.
                var dic = new Dictionary<string, Pair<DeviceBlock, DataDictionary>>();
                var device_cores = _most_parent_data_core?.Devices;
                if (null == device_cores) return dic;

                var objects = DataManager.Objects;

                foreach (var id in objects.DeviceBlockIDs)
                {
                    var device_block = objects[id] as DeviceBlock;
                    // A second block that places the same device is skipped, so the first block
                    // wins.
                    if (dic.ContainsKey(device_block.DeviceID)) continue;

                    var device_core = device_cores.At(device_block.DeviceID);
                    // Blocks whose device has no core under the topmost parent get no entry.
                    if (null == device_core) continue;
                    dic.Add(device_block.DeviceID, new Pair<DeviceBlock, DataDictionary>(device_block, device_core.DataManager.Objects));
                }

                return dic;
            }
        }

        //<deice_id,DeviceBlock,IDeviceDataCore>
        public IEnumerable<(string name, DeviceBlock block, IDeviceDataCore core)> GetSortedDeviceCoreSets(bool include_deep_block)
        {
            // Keyed by the block's Reference, so if two devices' blocks share a reference, only
            // the later one is kept.
            Dictionary<string, DeviceBlock> ref_to_device_block_sets = new Dictionary<string, DeviceBlock>();
            foreach (var device_block in GetDeviceSets.Values) ref_to_device_block_sets[device_block.Type1.Reference] = device_block.Type1;
            var refs = ref_to_device_block_sets.Keys.ToList();
            // Sorting follows ReferenceComparer, so the output order is the reference order, not
            // the dictionary order.
            refs.Sort(ReferenceComparer.Instance);
            foreach (var reference in refs)
            {
                var device_block = ref_to_device_block_sets[reference];
                // The core is looked up in this core's own Devices and cast to
                // DeviceBlockDataCore, whereas the blocks were found through the topmost parent.
                var device_core = Devices[device_block.DeviceID] as DeviceBlockDataCore;
                yield return (device_block.DeviceID,device_block,device_core);

                if (!include_deep_block) continue;
                // Depth-first: each device's nested devices come right after it, before its next
                // sibling.
                foreach (var sub_device in device_core.GetSortedDeviceCoreSets(include_deep_block)) yield return sub_device;
            }
        }


        public IDictionary<string, Pair<DeviceBlock, IDeviceDataCore>> GetDeviceCoreSets
        {
            get
            {
                // Has the same keys as GetDeviceSets, but pairs each block with this core's own
                // Devices entry instead of an object dictionary.
                var dic = new Dictionary<string, Pair<DeviceBlock, IDeviceDataCore>>();

                var device_sets = GetDeviceSets;

                foreach (var item in device_sets.Keys)
                {
                    dic[item] = new Pair<DeviceBlock, IDeviceDataCore>(device_sets[item].Type1, Devices[item]);
                }
                return dic;
            }
        }

        /// <summary>
        /// Hook run by the EditedCount setter after a real change; the base version does nothing.
        /// </summary>
        public virtual void SourceChanged()
        {

        }

        /// <summary>
        /// DeviceCoreをルートとして、サブ階層にある全てのDeviceCoreを含めた集合を返す
        /// </summary>
        /// <param name="include_myself">自身のDeviceCoreも含める場合はtrue しない場合はfalse</param>
        /// <returns>DeviceCoreの集合</returns>
        public IEnumerable<AbstractSchematicDataCore> GetSubDeviceCores(bool include_myself)
        {
            AbstractSchematicDataCore cur = this;

            if (include_myself) yield return cur;

            // Pre-order walk: each child core yields itself (the call passes true) and then its
            // own sub-cores. Lookups use this core's own Devices.
            foreach (int id in cur.DataManager.Objects.DeviceBlockIDs)
            {
                var my_device_block = cur.DataManager.Objects[id] as DeviceBlock;
                var my_device_core = cur.Devices.At(my_device_block.DeviceID) as DeviceBlockDataCore;
                // Entries that are missing or are not DeviceBlockDataCore are skipped along with
                // their subtrees.
                if (null == my_device_core) continue;

                foreach (AbstractSchematicDataCore item in my_device_core.GetSubDeviceCores(true))
                    yield return item;
            }
        }

        /// <summary>
        /// 作業ファイルが属するプロジェクトファイル
        /// nullの場合、ライブラリファイル
        /// </summary>
        public IEnumerable<IDataCore> GetSameProjectSheets
        {
            get
            {
                var pp = ParentProject;

                // A core without a project is treated as a one-sheet set holding only its topmost
                // parent, or as empty if none is set.
                if (null == pp)
                {
                    if (null != _most_parent_data_core)
                        return new[] { _most_parent_data_core };
                    else return new IDataCore[0];
                }
                else return ParentProject.Sheets;
            }
        }

        public IEnumerable<IDataCore> GetSameProjectSheetsIncludingDeviceBlocks
        {
            get
            {
                // Same fallback as GetSameProjectSheets when there is no project.
                if (null == ParentProject)
                {
                    if (null != _most_parent_data_core) yield return _most_parent_data_core;
                    yield break;
                }

                foreach (var sheet in ParentProject.Sheets)
                {
                    yield return sheet;
                    // Each sheet is followed by all of its device cores, so nested device names
                    // are also counted as occupied.
                    foreach (var device_core in sheet.AllDeviceCores.Values) yield return device_core;
                }
            }
        }

        /// <summary>
        /// 同一プロジェクト内での未作成のネット名を返す
        /// </summary>
        /// <param name="ignore_net_names">除外したいネット名の集合</param>
        /// <returns></returns>
        public string GetUniqeNetName(IEnumerable<string> ignore_net_names = null)
        {            
            // The index of the topmost parent among the project sheets is passed on as the sheet
            // number. It is 0 when there is no parent, and -1 if the parent is not in the list.
            int min_sheet_number = _most_parent_data_core != null ? (this.GetSameProjectSheets.ToList()).IndexOf(_most_parent_data_core) : 0;

            HashSet<string> occupied_net_names = new HashSet<string>();
            // Caller-supplied names are seeded first, so the result avoids them as well.
            if (!ignore_net_names.IsEmpty())
            {
                occupied_net_names.AddRange(ignore_net_names);
            }

            // The set unions committed names, working-copy names, reserved names and the shared
            // labels of net-define objects from every sheet and device core; duplicates collapse
            // in the HashSet.
            foreach (var sheet in GetSameProjectSheetsIncludingDeviceBlocks)
            {
                //シート間共通ネット名を取得
                occupied_net_names.AddRange(sheet.DataManager.Objects.NetNames);

                //作業シートのネット名を取得
                occupied_net_names.AddRange(sheet.TempDataManager.Objects.NetNames);

                //作業シートの予約済みネット名を取得
                if (sheet.TempDataManager.ReservedNetNames != null)
                {
                    occupied_net_names.AddRange(sheet.TempDataManager.ReservedNetNames);
                }

                //ネット名定義オブジェクトを取得 → シート内共有ネット名はDataManagerに保存されている
                foreach (int id in sheet.DataManager.Objects.NetDefineObjectIDs)
                {
                    occupied_net_names.Add(sheet.DataManager.Objects[id].SharedNetLabelName);
                }
            }

            return StringConverter.Instance.GetUniqeNetName(occupied_net_names, min_sheet_number);
        }

        /// <summary>
        /// ファイル読み込み時の補正
        /// </summary>
        /// <param name="from_ver">読み込んだファイルのバージョン</param>
        public void Convert(SchematicFileIdentifier_Model from_ver)
        {
            // Conversion works on the IDataCore view of this core; NetNameLogic is cast to the
            // concrete class to reach these operations.
            var cur = _get_this_as_i_data_core();
            var net_name_logic = (NetNameLogic)cur.NetNameLogic;

            // Files older than the given model recalculate duplicated nets; newer files only
            // refresh net names, inside a section that keeps net points cached during the refresh.
            // This version numbers its schematic models Value2..Value9; the two models of these conversions (named by
            // their release in the other generation) are taken as the two adjacent models no other conversion uses.
            if (Models_SchematicFileIdentifier.IsConvertModel(SchematicFileIdentifier_Model.Value3, from_ver))
            {
                net_name_logic.RecalcDuplicatedNet(cur, false);
            }
            else
            {
                using (net_name_logic.CreateSection_CachedNetPoints())
                {
                    net_name_logic.RefreshNetNames();
                }
            }

            if (Models_SchematicFileIdentifier.IsConvertModel(SchematicFileIdentifier_Model.Value4, from_ver))
            {
                // Only files matching the second conversion model get their symbols' inner
                // attribute visibility reset from their libraries.
                _set_visible_to_inner_attributes(cur);
            }

            // Each device core found through the topmost parent and implementing IDataCoreInfo
            // converts from the same model. This runs once per block, so a device placed by two
            // blocks is called twice.
            foreach (int id in cur.DataManager.Objects.DeviceBlockIDs)
            {
                var device_block = cur.DataManager.Objects[id] as DeviceBlock;
                var device_core = cur.MostParentDataCore?.Devices?.At(device_block.DeviceID) as IDataCoreInfo;
                device_core?.Convert(from_ver);
            }
        }

        protected IDeviceBlockDataCoreInfo _get_device(string device_id)
        {
            // Returns null for an unknown ID; a present entry that is not IDeviceBlockDataCoreInfo
            // makes the cast throw.
            if (Devices.ContainsKey(device_id)) return (IDeviceBlockDataCoreInfo)Devices[device_id];
            return null;
        }

        protected int _get_sheet_index(IDataCore most_parent_data_core)
        {
            // IndexOf returns -1 when the core is not among the sheets.
            return GetSameProjectSheets.ToList().IndexOf(most_parent_data_core);
        }

        /// <summary>
        /// BusRuleにおける、信号未定義のPortPinのグループを取得する
        /// PortPinを除くグループは含まれない
        /// </summary>
        /// <returns>キーがPortPinで、バリューが信号未定義辺同士で繋がったBusのリスト</returns>
        protected Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>> _get_bus_rule_group()
        {
            var dic = new Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>>();

            // Buses are joined at their start and end points, so each connected group is a set of
            // buses that share endpoints.
            var cw = new ConnectionWeb<PointL, Bus>();
            foreach (int id in DataManager.Objects.BusIDs)
            {
                int i = id;
                var bus = DataManager.Objects[i] as Bus;
                cw.AddValue(bus.GetStartPoint(), bus.GetEndPoint(), bus);
            }
            var groups = cw.GetConnectedGroups();

            foreach (var pp_id in DataManager.Objects.PortPinIDs)
            {
                int p_i = pp_id;
                var port_pin = DataManager.Objects[p_i] as PortPin;
                var shared_name = port_pin.SharedPinName;
                // Port pins without a shared pin name form no group.
                if (string.IsNullOrEmpty(shared_name)) continue;
                var pp_point = port_pin.GetPinPointPoint();
                List<Bus> buses = new List<Bus>();
                // The snapshot lets groups be removed from the collection while it is being
                // iterated.
                var arrays = groups.ToArray();
                foreach (var group in arrays)
                {
                    bool have_port = false;
                    foreach (var bus in group)
                    {
                        // A match needs a bus end exactly at the pin point; a bus passing through
                        // the pin mid-segment is not matched.
                        if(bus.GetStartPoint()== pp_point || bus.GetEndPoint() == pp_point)
                        {
                            have_port = true;
                            break;
                        }
                    }

                    if (!have_port) continue;
                    buses.AddRange(group);
                    // A claimed group is removed, so a later pin at the same group gets nothing
                    // and has no entry.
                    groups.Remove(group);
                }

                if (!buses.Any()) continue;

                if (!dic.ContainsKey(port_pin))
                {
                    // The HashSet in each pair is created empty; only the bus list is filled here.
                    dic[port_pin] = new Pair<List<Bus>, HashSet<string>>(new List<Bus>(), new HashSet<string>());
                }

                dic[port_pin].Type1.AddRange(buses);
            }

            return dic;
        }

        static void _set_visible_to_inner_attributes(IDataCore window)
        {
            // Symbols without a parent library are left unchanged.
            foreach (var item in window.DataManager.Objects.GetObjects<Symbol>())
            {
                var library = item.ParentLibrary;
                if (library is null) continue;
                // Everything is hidden first, so inner attributes with no same-named library
                // attribute stay hidden, while the rest copy the library attribute's Visible flag.
                item.SetHiddenToInnerAttributes();
                foreach (var item2 in library.Attributes)
                {
                    var attribute = item.GetInnerAttributeText(item2.Name);
                    if (attribute is null) continue;
                    attribute.Visible = item2.Visible;
                }
            }
        }
    }
}
