/*
 * Holds a netlist as components keyed by reference, each holding pins keyed by pin number, where a
 * pin's NetName ties it to a net. The static Pads and Telesis parsers and the NetChangerConnect
 * bridge fill a new Netlist only through GetComponent(...).GetPin(...).NetName, and they report
 * problems into collections the caller supplies instead of throwing, while FromPCB hands the work
 * to PcbToNetlist. Each writer regroups pins per net through ToNetChunk. The Pads, Telesis, CR5000
 * and Eagle writers first call CheckHeaderProhibited, which refills ProhibitedErrorList from the
 * NetlistNameRules table without stopping the output. NetChanger format names are cached in a
 * static field that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;

using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    public partial class Netlist
    {
        /// <summary>
        /// One pin of a component. Parent is fixed at construction, and when the pin comes from
        /// Component.GetPin, No equals its key in Parent.Pins. ToNetChunk clones pins and changes
        /// No on the copies, so a chunk pin's No can differ from every Pins key.
        /// </summary>
        public class Pin
        {
            public string No
            {
                get;
                set;
            }
            public string Name
            {
                get;
                set;
            }
            public string NetName
            {
                get;
                set;
            }
            public string SwapID
            {
                get;
                set;
            }
            public string SpiceOrder
            {
                get;
                set;
            }

            /// <summary>
            /// Only Parent and No are set here; Name, NetName, SwapID and SpiceOrder start null
            /// until a parser or caller assigns them.
            /// </summary>
            public Pin(Component parent, string no)
            {
                Parent = parent;
                No = no;
            }

            /// <summary>
            /// The private setter keeps a pin from moving to another component, and Clone reuses
            /// the same Parent object.
            /// </summary>
            public Component Parent
            {
                get;
                private set;
            }

            /// <summary>
            /// Joins reference and number with a dot: Reference "U1" and No "3" give "U1.3". The
            /// Pads and Telesis writers emit this form, and their parsers split tokens on the same
            /// dot.
            /// </summary>
            public string ToPinNet() => $"{Parent.Reference}.{No}";
            /// <summary>
            /// Substitutes the reference only when it is a key of the map. With {"U1": "IC1"}, pin
            /// U1/3 gives "IC1.3" while U2/3 stays "U2.3". The map must not be null.
            /// </summary>
            public string ToPinNet(Dictionary<string, string> referenceReplacements)
            {
                if (referenceReplacements.ContainsKey(Parent.Reference))
                    return $"{referenceReplacements[Parent.Reference]}.{No}";
                return $"{Parent.Reference}.{No}";
            }
            /// <summary>
            /// Dashes in the reference become underscores, so the only dash left separates
            /// reference from number: Reference "U-1" with No "3" gives "U_1-3".
            /// </summary>
            public string ToPinNetforDsn() => $"{Parent.Reference.Replace("-", "_")}-{No}";
            /// <summary>
            /// Joins with a form feed, the same separator GetNetlistAndPartsFromNetChanger splits
            /// reference/pin pairs on; ToNetchangerNetlist sends pins in this form.
            /// </summary>
            public string ToPinMiddle() => $"{Parent.Reference}\f{No}";

            /// <summary>
            /// Shallow copy that shares the same Parent; changing No on the copy leaves the
            /// original pin and its Pins key untouched.
            /// </summary>
            public Pin Clone() => new Pin(Parent, No) { Name = Name, NetName = NetName, SwapID = SwapID, SpiceOrder = SpiceOrder};

            /// <summary>
            /// Value equality over Parent and all five string properties. Parent is compared by
            /// reference, since Component has no == overload. base.Equals gives a quick true for
            /// the same instance.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (base.Equals(obj))
                    return true;
                Pin mobj = obj as Pin;
                // Uses is null rather than == so the overloaded operator below, which calls
                // Equals, is not entered again.
                if (mobj is null)
                    return false;
                if (Parent != mobj.Parent)
                    return false;
                if (No != mobj.No)
                    return false;
                if (Name != mobj.Name)
                    return false;
                if (NetName != mobj.NetName)
                    return false;
                if (SwapID != mobj.SwapID)
                    return false;
                if (SpiceOrder != mobj.SpiceOrder)
                    return false;
                return true;
            }
            /// <summary>
            /// Delegates to left.Equals, so the left operand must be non-null; a null right operand
            /// yields false.
            /// </summary>
            public static bool operator ==(Pin left, Pin right) => left.Equals(right);
            public static bool operator !=(Pin left, Pin right) => !(left == right);
        }

        public enum ComponentType
        {
            SCH,
            PCB
        }

        /// <summary>
        /// A part under one reference. The parsers in this class set only Reference and pins, so
        /// Name and Attributes stay unset for netlists they build.
        /// </summary>
        public class Component
        {
            /// <summary>
            /// Every collection is created empty so callers can add to them without null checks.
            /// SpiceItem, Ccm2Workspace and LibraryRevision start null, and IsConnectionPoint
            /// starts false.
            /// </summary>
            public Component(string reference)
            {
                Pins = new Dictionary<string, Pin>();
                Attributes = new Dictionary<AttributeKey, string>();
                TopFootPrintPaths = new HashSet<string>();
                BottomFootPrintPaths = new HashSet<string>();
                TopIpcFootPrintPaths = new HashSet<string>();
                BottomIpcFootPrintPaths = new HashSet<string>();
                Reference = reference;
                IsConnectionPoint = false;
                SpiceItem = null;
                Ccm2Workspace = null;
                LibraryRevision = null;
            }
            /// <summary>
            /// Keyed by pin number text. GetPinnoToPinDic and ToNetChunk pass these numbers through
            /// AbstractPin.SplitPinNumber, so one key can stand for several single numbers.
            /// </summary>
            public Dictionary<string, Pin> Pins
            {
                get;
                private set;
            }
            /// <summary>
            /// Keys carry a Name and an optional QID. GetAttributeValue matches names through
            /// DefinitionedAttribute.ToViewName and treats a null QID as empty.
            /// </summary>
            public Dictionary<AttributeKey, string> Attributes
            {
                get;
                private set;
            }
            /// <summary>
            /// Together with TopIpcFootPrintPaths this decides IsAnyTopFootPrint; duplicate paths
            /// collapse because it is a set.
            /// </summary>
            public HashSet<string> TopFootPrintPaths
            {
                get;
                private set;
            }
            public HashSet<string> BottomFootPrintPaths
            {
                get;
                private set;
            }
            public HashSet<string> TopIpcFootPrintPaths
            {
                get;
                private set;
            }
            public HashSet<string> BottomIpcFootPrintPaths
            {
                get;
                private set;
            }
            public ComponentType ComponentType
            {
                get;
                set;
            }
            public string Reference
            {
                get;
                set;
            }
            public string Name
            {
                get;
                set;
            }
            public string InstanceID
            {
                get;
                set;
            }
            public string Path
            {
                get;
                set;
            }
            public string SheetName
            {
                get;
                set;
            }
            public string TopActiveFootPrintPath
            {
                get;
                set;
            }
            public string BottomActiveFootPrintPath
            {
                get;
                set;
            }
            public bool IsConnectionPoint
            {
                get;
                set;
            }
            /// <summary>
            /// Copied into FailedToECOItem.ID when ToLtSpiceNetlist reports errors for this
            /// component.
            /// </summary>
            public int ID //PCB固有識別子
            {
                get;
                set;
            }
            /// <summary>
            /// A null value keeps ToLtSpiceNetlist from writing an element line for the component,
            /// though the value is still handed to SpiceLib.
            /// </summary>
            public LibraryHasSpiceItem SpiceItem
            {
                get;
                set;
            }

            /// <summary>
            /// IsCcm2 reads this field, and both null and an empty workspace count as false there.
            /// </summary>
            public Ccm2Workspace Ccm2Workspace
            {
                get;
                set;
            }

            public Revision LibraryRevision
            {
                get;
                set;
            }

            /// <summary>
            /// Get-or-create. An unknown number adds a fresh Pin owned by this component, so the
            /// call never returns null, and repeated calls with one number return the same object.
            /// Because the parsers rely on this, a later NetName assignment to an existing pin
            /// replaces the earlier one.
            /// </summary>
            public Pin GetPin(string no)
            {
                if (!Pins.ContainsKey(no)) //存在しない場合
                    Pins[no] = new Pin(this, no);
                return Pins[no];
            }

            /// <summary>
            /// Lazy iterator over Attributes. A null qid and a key with a null QID both count as
            /// empty, so null and "" match each other. Changing Attributes while the result is
            /// being enumerated makes the Dictionary throw.
            /// </summary>
            public IEnumerable<AttributeKey> GetAttributeKeysFromQID(string qid)
            {
                if (qid is null)
                    qid = string.Empty;
                foreach (var pair in Attributes)
                {
                    string pqid = pair.Key.QID ?? string.Empty;
                    if (qid != pqid)
                        continue;
                    yield return pair.Key;
                }
            }
            /// <summary>
            /// The requested name and each key name both go through
            /// DefinitionedAttribute.ToViewName before comparing, and the QID must match too, with
            /// null taken as empty. The first match in dictionary enumeration order wins, and with
            /// no match the result is an empty string, never null. The writers pass qid null, so
            /// they only find keys whose QID is null or empty.
            /// </summary>
            public string GetAttributeValue(string attribute, string qid)
            {
                if (qid is null)
                    qid = string.Empty;
                string result = string.Empty;
                string review_name = DefinitionedAttribute.ToViewName(attribute);

                foreach (var pair in Attributes)
                {
                    string key_review_name = DefinitionedAttribute.ToViewName(pair.Key.Name);
                    string pqid = pair.Key.QID ?? string.Empty;
                    if (key_review_name != review_name || qid != pqid)
                        continue;
                    result = pair.Value;
                    break;
                }
                return result;
            }
            /// <summary>
            /// True if either the regular set or the IPC set for the top side holds any path.
            /// </summary>
            public bool IsAnyTopFootPrint => TopFootPrintPaths.Any() || TopIpcFootPrintPaths.Any();
            public bool IsAnyBottomFootPrint => BottomFootPrintPaths.Any() || BottomIpcFootPrintPaths.Any();
            /// <summary>
            /// Ccm2Workspace?.IsEmpty() is null when there is no workspace, and null == false is
            /// false. Only a non-null workspace whose IsEmpty() returns false gives true.
            /// </summary>
            public bool IsCcm2 => Ccm2Workspace?.IsEmpty() == false;
            /// <summary>
            /// Expands every Pins key through AbstractPin.SplitPinNumber and maps each single
            /// number to the same Pin object. If two keys yield the same number, the key enumerated
            /// later overwrites the earlier entry.
            /// </summary>
            public Dictionary<string, Pin> GetPinnoToPinDic()
            {
                Dictionary<string, Pin> result = new Dictionary<string, Pin>();
                foreach (var pair in Pins)
                {
                    foreach (var pin_no in AbstractPin.SplitPinNumber(pair.Key))
                    {
                        result[pin_no] = pair.Value;
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Filled only by GetConnectonNets in this class, which sets InstanceID, SheetName and
        /// NetNames and leaves Name unset.
        /// </summary>
        public class Connection
        {
            public string Name
            {
                get;
                set;
            }
            public string InstanceID
            {
                get;
                set;
            }
            public string SheetName
            {
                get;
                set;
            }
            public List<string> NetNames
            {
                get;
                set;
            }

            /// <summary>
            /// NetNames starts as an empty list so GetConnectonNets can append to it directly.
            /// </summary>
            public Connection()
            {
                NetNames = new List<string>();
            }
        }

        /// <summary>
        /// Keyed by reference. GetComponent uses the same string as key and as Component.Reference,
        /// but RemovePin rebuilds this dictionary and can change which key a component sits under.
        /// </summary>
        public Dictionary<string, Component> Components
        {
            get;
            private set;
        }

        public Netlist()
        {
            Components = new Dictionary<string, Component>();
        }

        /// <summary>
        /// Get-or-create, like Component.GetPin. The parsers call this for every reference/pin
        /// pair, so a component exists as soon as one of its pins is named.
        /// </summary>
        public Component GetComponent(string reference)
        {
            if (!Components.ContainsKey(reference)) //存在しない場合
                Components[reference] = new Component(reference);
            return Components[reference];
        }

        /// <summary>
        /// ToEagleNetlist prints only the file-name part of this path in its header.
        /// </summary>
        public string FileName
        {
            get;
            set;
        }
        /// <summary>
        /// ToLtSpiceNetlist dereferences ProjectData.Project and ProjectName without a null check,
        /// so it must be set before that call.
        /// </summary>
        public Renrano.Data.Interface.IProjectManagerData ProjectData
        {
            get;
            set;
        }

        /// <summary>
        /// When set, ToNetChunk keeps pin numbers unsplit and returns the netlist's own Pin
        /// objects.
        /// </summary>
        public Renrano.Data.PCB.IPCBDataCoreInfo PcbDataCore
        {
            get;
            set;
        }

        public const string FIXNET_PREFIX = "FN";
        public const string TMPNET_PREFIX = "TN";

        /// <summary>
        /// Groups every pin with a non-empty NetName under that name, so pins without a net appear
        /// in no chunk. When PcbDataCore is null, each pin number is split by
        /// AbstractPin.SplitPinNumber into clones, one per number, and the returned pins are
        /// copies. With PCB data the netlist's own Pin objects are returned, so changing them
        /// changes the netlist. Each list is sorted by parent reference, then pin number, and the
        /// nets are ordered by TnPrefixComparer.
        /// </summary>
        public Dictionary<string, List<Pin>> ToNetChunk()
        {
            // The indexer below is used without adding keys first, so SafetyNewDictionary supplies
            // a list for a net name seen for the first time.
            SafetyNewDictionary<string, List<Pin>> net_dictionary = new SafetyNewDictionary<string, List<Pin>>();
            foreach (var com in Components.Values)
            {
                foreach (var pin in com.Pins.Values)
                {
                    if (string.IsNullOrEmpty(pin.NetName))
                        continue;
                    if (PcbDataCore != null)
                    {
                        net_dictionary[pin.NetName].Add(pin);
                    }
                    else
                    {
                        // If SplitPinNumber yields "1" and "2" for a pin, two clones with No "1"
                        // and "2" join that pin's net, both keeping the original Parent and
                        // NetName.
                        foreach (var pin_no in AbstractPin.SplitPinNumber(pin.No))
                        {
                            Pin new_pin = pin.Clone();
                            new_pin.No = pin_no;
                            net_dictionary[pin.NetName].Add(new_pin);
                        }
                    }
                }
            }
            foreach (string name in net_dictionary.Keys)
            {
                // ReferenceComparer orders the parent references; only pins with equal references
                // fall back to comparing pin numbers with the same comparer.
                net_dictionary[name].Sort((x, y) =>
                {
                    string x_reference = x.Parent.Reference;
                    string y_reference = y.Parent.Reference;
                    int def = ReferenceComparer.Instance.Compare(x_reference, y_reference);
                    if (def != 0)
                        return def;
                    return ReferenceComparer.Instance.Compare(x.No, y.No);
                });
            }
            // Copying through a SortedDictionary built with TnPrefixComparer inserts the nets in
            // that comparer's order. Every writer walks Keys, so this fixes the order of nets in
            // the output.
            net_dictionary = new SafetyNewDictionary<string, List<Pin>>(new System.Collections.Generic.SortedDictionary<string, List<Pin>>(net_dictionary, new TnPrefixComparer()));
            return net_dictionary;
        }

        /// <summary>
        /// Collects only components whose key starts with "CONNECTIONPOINT" and that have an
        /// InstanceID. NetNames lists each pin's NetName in Pins enumeration order, null or empty
        /// ones included. Two such components with the same InstanceID leave only the later one in
        /// the result.
        /// </summary>
        public Dictionary<string, Connection> GetConnectonNets()
        {
            Dictionary<string, Connection> result = new Dictionary<string, Connection>();
            foreach (var key in Components.Keys)
            {
                if (!key.StartsWith("CONNECTIONPOINT"))
                    continue;
                var component = Components[key];
                if (string.IsNullOrEmpty(component.InstanceID))
                    continue;
                Connection connection = new Connection()
                {
                    InstanceID = component.InstanceID,
                    SheetName = component.SheetName
                };
                foreach (var pin in component.Pins)
                {
                    connection.NetNames.Add(pin.Value.NetName);
                }
                result[component.InstanceID] = connection;
            }
            return result;
        }

        /// <summary>
        /// Reports each repeated non-empty InstanceID, one error for every occurrence after the
        /// first: three components sharing "A" give two errors. Null or empty IDs are never
        /// checked. Returns true only when no error was added, and errors is always a new list,
        /// even on success.
        /// </summary>
        public bool CheckValid(out List<string> errors)
        {
            errors = new List<string>();
            List<string> tmp = new List<string>();
            foreach (var com in Components)
            {
                var instance_id = com.Value.InstanceID;
                if (string.IsNullOrEmpty(instance_id))
                    continue;
                if (tmp.Contains(instance_id))
                {
                    errors.Add(SchServerMessage.R(SchServerMessage.DUPICATE_INSTANCEID, instance_id));
                    continue;
                }
                tmp.Add(instance_id);
            }
            return errors.Count == 0;
        }

        /// <summary>
        /// Asks NetChangerConnect for its format list. On success a new list copied from Body is
        /// returned. On failure any Body lines are shown in a warning dialog and null is returned,
        /// so callers must handle null.
        /// </summary>
        public static List<string> GetNetChangerFormatList()
        {
            if (NetChangerConnect.Instance.GetFormatList())
                return NetChangerConnect.Instance.Body.ToList();
            if (NetChangerConnect.Instance.Body.Count > 0)
                Renrano.Utility.Dialog.MessageDialog.Show(string.Join(Environment.NewLine, NetChangerConnect.Instance.Body.ToArray()), Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
            return null;
        }
        /// <summary>
        /// Static cache shared by every Netlist, where null means not loaded yet. A failed load
        /// stores null again, so the next call retries and may show the warning dialog again.
        /// </summary>
        private static List<string> _net_changer_format_cache = null;
        public static List<string> GetNetChangerFormatListCache()
        {
            if(_net_changer_format_cache is null)
                _net_changer_format_cache = GetNetChangerFormatList()?.ToList();
            return _net_changer_format_cache;
        }

        /// <summary>
        /// Removes the given pins and drops any component left with no pins. before_dic maps each
        /// distinct Component to itself and the last Components key it was stored under. A
        /// component stored under two keys therefore keeps only that last key when Components is
        /// rebuilt at the end.
        /// </summary>
        public void RemovePin(IEnumerable<(Component, Pin)> pins)
        {
            // GroupBy on the Component value uses reference equality, because Component overrides
            // neither Equals nor GetHashCode.
            var before_dic = Components.GroupBy(c => c.Value).ToDictionary(c => c.Key, c => (c.Last().Value, c.Last().Key));
            // Pins are grouped by the Component in Item1 of each tuple, and Item1 has to be a
            // Component held in Components for its pins to be removed.
            var parent_groups = pins.GroupBy(c => c.Item1).ToDictionary(c => c.Key, c => c.ToArray());
            List<Component> remove_components = new List<Component>();
            foreach (var p_group in parent_groups)
            {
                // before_dic.At looks up the group's component, and a group whose result holds a
                // null component is skipped.
                var comp = before_dic.At(p_group.Key);
                Component parent = comp.Item1;
                if (parent is null)
                    continue;
                // The set holds the pins of every group, not only this one, and each parent.Pins
                // entry whose Pin is in it is dropped.
                var remove_pin_hashset = parent_groups.SelectMany(c => c.Value).Select(c => c.Item2).ToHashSet();
                var pin_array = parent.Pins.Where(c => !remove_pin_hashset.Contains(c.Value)).ToArray();
                // Pins is cleared and refilled with the surviving pairs under their original keys;
                // grouping by key keeps one entry per key, which the dictionary already
                // guarantees.
                parent.Pins.Clear();
                foreach (var kvp in pin_array.GroupBy(c => c.Key).ToDictionary(c => c.Key, c => c.Last().Value))
                {
                    parent.Pins.Add(kvp.Key, kvp.Value);
                }
                // A component whose pins were all listed is marked for removal, while components
                // not named in pins are left untouched.
                if (parent.Pins.IsEmpty())
                {
                    remove_components.Add(parent);
                }
            }
            foreach(var parent in remove_components)
            {
                before_dic.Remove(parent);
            }
            // Components is rebuilt from before_dic, so each surviving component goes back under
            // its recorded key and the removed ones leave the netlist.
            Components.Clear();
            foreach (var pair in before_dic)
            {
                Components.Add(pair.Value.Item2, pair.Value.Item1);
            }
        }

        /// <summary>
        /// Created lazily so it is never null. CheckHeaderProhibited clears and refills it at the
        /// start of each Pads, Telesis, CR5000 or Eagle export, so it reflects only the latest of
        /// those calls.
        /// </summary>
        public List<string> ProhibitedErrorList
        {
            get
            {
                if (_ProhibitedErrorList is null)
                    _ProhibitedErrorList = new List<string>();
                return _ProhibitedErrorList;
            }
        }
        private List<string> _ProhibitedErrorList = null;

        /// <summary>
        /// Parses Pads netlist text given as lines, starting after the first line equal to "*NET*"
        /// once trimmed. If there is no such line, E0006 is recorded under (0, "") and null is
        /// returned. Errors go into error_list keyed by a 1-based position and the offending text,
        /// where IndexOf finds the first equal line, and parsing continues past them. If no *END*
        /// line is found, that is recorded, but the Netlist is still built.
        /// </summary>
        public static Netlist GetNetListFromPads(List<string> list, Dictionary<Pair<int, string>, string> error_list)
        {
            int index = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (string.Compare(list[i].Trim(), $"*NET*") != 0)
                    continue;
                index = i;
                break;
            }
            if (index < 0)
            {
                error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "*NET*"));
                return null;
            }
            string net = string.Empty;                 // 現在見ている信号線名
            string check = "*SIGNAL*";                 // 信号線の開始行判定用文字列
            bool end_flag = false;                     // ファイルの終了行が存在するかのフラグ
            string end = "*END*";                      // ファイルの終了行判定用文字列
            Dictionary<string, List<Pair<string, string>>> net_parts_pair = new Dictionary<string, List<Pair<string, string>>>(); //信号線名と部品リストの辞書
            HashSet<string> net_set = new HashSet<string>(); //信号線の部品チェック
            HashSet<string> pair_set = new HashSet<string>(); //部品ピン番号ペアのチェック
            for (int i = index + 1; i < list.Count; i++)    // 部品定義が終了するまでファイルの行を読み飛ばす
            {
                // 文字列処理で信号線の情報を取得する
                string str = list[i];
                // Lines are not trimmed here, so "*END*" and "*SIGNAL*" are only recognised at the
                // very start of a line.
                if (!str.IsEmpty())
                {
                    if (str.StartsWith(end))
                    {
                        end_flag = true;
                        break;
                    }
                    // "*SIGNAL* GND" becomes " GND" once the marker is removed, which splits on
                    // single spaces into "" and "GND", exactly two parts, so the current net
                    // becomes "GND". "*SIGNAL*  GND" with two spaces gives three parts and E0003,
                    // and "*SIGNAL*GND" gives one part and E0004.
                    if (str.StartsWith(check))
                    {
                        string str2 = str.Replace(check, "");
                        if (string.IsNullOrEmpty(str2))
                        {
                            error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, str), Message.get(Message.E0046));
                        }
                        else
                        {
                            string[] list_strs = str2.Split(' ');
                            if (list_strs.Count() < 2)
                            {
                                error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, str), Message.get(Message.E0004, "' '"));
                            }
                            else if (list_strs.Count() > 2)
                            {
                                error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, str), Message.get(Message.E0003, "' '"));
                            }
                            else
                            {
                                net = list_strs[1];
                                if (string.IsNullOrEmpty(net))
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, str), Message.get(Message.E0046));
                                }
                                else
                                {
                                    // A second *SIGNAL* line for the same net name replaces its
                                    // list. Pins gathered under the earlier block drop out of the
                                    // result, while their part.pin keys stay in pair_set.
                                    net_parts_pair[net] = new List<Pair<string, string>>(); //初期化
                                }
                            }
                        }
                        continue;
                    }
                    else
                    {
                        // Pin lines are only read once a *SIGNAL* line has set a net name.
                        if (!string.IsNullOrEmpty(net))
                        {
                            string[] list_strs = str.Split(' ');
                            if (list_strs == null)
                            {
                                continue;
                            }
                            char c = '.';
                            // Distinct drops repeats of a token within one line. An empty token,
                            // from two spaces in a row or a trailing space, or a token containing
                            // "*END*" ends the processing of the rest of the line.
                            foreach (var s in list_strs.Distinct().ToArray())
                            {
                                if (s.Contains("*END*") || s.IsEmpty())
                                {
                                    break;
                                }
                                // "U1.3" gives part "U1" and pin "3". "U1" has no dot (E0004),
                                // "U1.3.A" has too many (E0003), ".3" has no part (E0009), and
                                // "U1." has no pin (E0008).
                                if (!s.Contains(c))
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, s), Message.get(Message.E0004, "'.'"));
                                    continue;
                                }
                                string[] list_strs_2 = s.Split(c);
                                if (list_strs_2 != null && list_strs_2.Count() > 2)
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, s), Message.get(Message.E0003, "'.'"));
                                    continue;
                                }
                                string part = list_strs_2[0].Trim();
                                if (string.IsNullOrEmpty(part))
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, s), Message.get(Message.E0009));
                                    continue;
                                }
                                string pin = list_strs_2[1].Trim();
                                if (string.IsNullOrEmpty(pin))
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, s), Message.get(Message.E0008));
                                    continue;
                                }
                                // pair_set spans all nets, so a part.pin already placed in any net
                                // is rejected with E0849 and keeps its first net.
                                if (!pair_set.Add($"{part}.{pin}"))
                                {
                                    error_list.Add(new Pair<int, string>(list.IndexOf(str) + 1, s), Message.get(Message.E0849));
                                    continue;
                                }
                                net_parts_pair[net].Add(new Pair<string, string>(part, pin));
                                net_set.Add(part);
                            }
                        }
                    }
                }
            }
            if (!end_flag) //ファイルの終了行がない場合
            {
                error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "*END*"));
            }

            // Builds the result through GetComponent and GetPin, so components exist only for
            // references named in some net, and each pin gets the net it was listed under.
            Netlist result = new Netlist();
            foreach (var net_name in net_parts_pair.Keys)
            {
                foreach (var reference_and_pin in net_parts_pair[net_name])
                {
                    result.GetComponent(reference_and_pin.Type1).GetPin(reference_and_pin.Type2).NetName = net_name;
                }
            }

            return result;
        }

        /// <summary>
        /// Parses Telesis netlist text given as lines. It starts after the first line equal to
        /// "$NETS" once trimmed, or records E0006 and returns null, then gathers net statements
        /// until a line starting with "$END". A line ending in a comma continues onto the following
        /// lines, which are joined with single spaces up to one without a trailing comma, and the
        /// statement keeps its first line's index. For example, "GND; U1.1 U2.3," followed by "
        /// U3.2" becomes "GND; U1.1 U2.3, U3.2".
        /// </summary>
        public static Netlist GetNetListFromTelesis(List<string> list, Dictionary<Pair<int, string>, string> error_list)
        {
            int index = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (string.Compare(list[i].Trim(), $"$NETS") != 0)
                    continue;
                index = i;
                break;
            }
            if (index < 0)
            {
                error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "$NETS"));
                return null;
            }
            bool end_flag = false;                     // ファイルの終了行が存在するかのフラグ
            //信号線をまとめて見る
            List<Pair<int,string>> net_params = new List<Pair<int,string>>();
            for (int i = index + 1; i < list.Count; i++) // 部品定義が終了するまでファイルの行を読み飛ばす
            {
                // 文字列処理で信号線の情報を取得する
                string str = list[i].Trim();
                if (str.IsEmpty())
                    continue;
                if (str.StartsWith("$END"))
                {
                    end_flag = true;
                    break;
                }
                // A line without a trailing comma is a complete statement on its own.
                if(!str.EndsWith(","))
                {
                    net_params.Add(new Pair<int, string>(i, str));
                    continue;
                }
                string set = str;
                for (int j = i + 1; j < list.Count; j++)
                {
                    string temp = list[j].Trim();
                    if (temp.EndsWith(","))
                    {
                        set += " " + temp;
                        continue;
                    }
                    set += " " + temp;
                    net_params.Add(new Pair<int, string>(i, set));
                    // Moves the outer loop to the last joined line so its increment resumes after
                    // the statement.
                    i = j;
                    break;
                }
            }
            Dictionary<string, List<Pair<string, string>>> net_name_parts_pair = new Dictionary<string, List<Pair<string, string>>>(); //信号線名と部品リストの辞書
            HashSet<string> net_hashset = new HashSet<string>();
            HashSet<string> pair_set = new HashSet<string>(); //部品ピン番号ペアのチェック
            for (int i = 0; i < net_params.Count; i++)
            {
                int net_line = net_params[i].Type1;
                string all_str = net_params[i].Type2.Trim();
                // Each statement needs exactly one ';': the text before it is the net name and the
                // rest lists the pins. A repeated net name replaces the earlier list for that net.
                string[] all_str_params = all_str.Split(';');
                if(all_str_params.Length < 2)
                {
                    error_list.Add(new Pair<int, string>(net_line + 1, all_str), Message.get(Message.E0004, "';'"));
                    continue;
                }
                if(all_str_params.Length > 2)
                {
                    error_list.Add(new Pair<int, string>(net_line + 1, all_str), Message.get(Message.E0003, "';'"));
                    continue;
                }
                string net_name = all_str_params[0].Trim();
                if(string.IsNullOrEmpty(net_name))
                {
                    error_list.Add(new Pair<int, string>(net_line+1, all_str), Message.get(Message.E0046));
                    continue;
                }
                net_name_parts_pair[net_name] = new List<Pair<string, string>>();
                // When commas appear only at line ends, splitting on commas gives one segment per
                // source line, and splited_len counts them. An error in the second segment is
                // therefore reported at net_line + 2, the 1-based position of the second source
                // line.
                string[] net_params_str = all_str_params[1].Split(',');
                int splited_len = -1;
                foreach(var params_str in net_params_str)
                {
                    splited_len++;
                    // RemoveEmptyEntries makes repeated spaces harmless here. Each token is then
                    // checked as reference.pin with the same error codes as in the Pads parser.
                    string[] params_str_params = params_str.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if(params_str_params is null)
                        continue;
                    char c = '.';
                    foreach (var s in params_str_params.Distinct().ToArray())
                    {
                        if (!s.Contains(c))
                        {
                            error_list.Add(new Pair<int, string>(net_line + splited_len + 1, s), Message.get(Message.E0004, "'.'"));
                            continue;
                        }
                        string[] net_param_params = s.Split(c);
                        if(net_param_params.Count() > 2)
                        {
                            error_list.Add(new Pair<int, string>(net_line + splited_len + 1, s), Message.get(Message.E0003, "'.'"));
                            continue;
                        }
                        string reference = net_param_params[0];
                        if(string.IsNullOrEmpty(reference))
                        {
                            error_list.Add(new Pair<int, string>(net_line + splited_len + 1, s), Message.get(Message.E0009));
                            continue;
                        }
                        string pin = net_param_params[1];
                        if (string.IsNullOrEmpty(pin))
                        {
                            error_list.Add(new Pair<int, string>(net_line + splited_len + 1, s), Message.get(Message.E0008));
                            continue;
                        }
                        // Same check across all nets as in the Pads parser: a reference.pin
                        // already placed keeps its first net, and each later one gets E0849.
                        if(!pair_set.Add($"{reference}.{pin}"))
                        {
                            error_list.Add(new Pair<int, string>(net_line + splited_len + 1, s), Message.get(Message.E0849));
                            continue;
                        }
                        net_name_parts_pair[net_name].Add(new Pair<string, string>(reference, pin));
                        net_hashset.Add(reference);
                    }
                }
            }
            if (!end_flag) //ファイルの終了行がない場合
            {
                error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "$END"));
            }
            Netlist result = new Netlist();
            foreach (var net_name in net_name_parts_pair.Keys)
            {
                foreach (var reference_and_pin in net_name_parts_pair[net_name])
                {
                    result.GetComponent(reference_and_pin.Type1).GetPin(reference_and_pin.Type2).NetName = net_name;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends the lines to NetChangerConnect.NetToMiddle in the given format and reads back
        /// Parts and Nets. If that call fails, the Body lines become the returned error text, with
        /// a null netlist and null parts. Part entries are three '\b'-separated fields, and the
        /// first malformed entry clears all parts read so far and stops reading parts, though nets
        /// are still read. Net entries are the net name followed by '\b'-separated "reference\fpin"
        /// pairs, the form ToPinMiddle writes.
        /// </summary>
        public static (Netlist, List<PartInfo>, string) GetNetlistAndPartsFromNetChanger(string format, List<string> list)
        {
            string error_err = string.Empty;
            if (NetChangerConnect.Instance.NetToMiddle(format, list))
            {
                Dictionary<string, List<Pair<string, string>>> file_net_pairs = new Dictionary<string, List<Pair<string, string>>>();
                HashSet<string> net_hashset = new HashSet<string>();

                List<PartInfo> parts_infos = new List<PartInfo>();
                try
                {
                    foreach (var part_str in NetChangerConnect.Instance.Parts)
                    {
                        var part_list = part_str.Split('\b');
                        if (part_list.Length != 3)
                        {
                            parts_infos.Clear();
                            break;
                        }
                        string name = part_list[0].Trim();
                        string reference = part_list[1].Trim();
                        string value = part_list[2].Trim();
                        parts_infos.Add(new PartInfo(name, value, reference));
                    }
                    foreach (var net_str in NetChangerConnect.Instance.Nets)
                    {
                        string[] net_list = net_str.Split('\b');
                        string net_name = net_list[0];
                        file_net_pairs[net_name] = new List<Pair<string, string>>();
                        foreach (string pair_str in net_list.Skip(1))
                        {
                            string[] pair_list = pair_str.Split('\f');
                            string net_reference = $"{pair_list[0]}.{pair_list[1]}";
                            // Duplicate reference.pin pairs across all nets are collected into
                            // error_err, one line each. If there are any, the whole result is
                            // dropped and only the error text is returned.
                            if (!net_hashset.Add(net_reference))
                            {
                                error_err += $"{Message.get(Message.E0849)} : {net_reference}\r\n";
                                continue;
                            }

                            file_net_pairs[net_name].Add(new Pair<string, string>(pair_list[0], pair_list[1]));
                        }
                    }
                    if (!error_err.IsEmpty())
                        return (null, null, error_err);

                }
                catch
                {
                    // Any exception while reading the entries, for example a pair without '\f'
                    // that makes pair_list[1] out of range, shows E1068 as a warning. The method
                    // then returns nulls with the error text gathered so far.
                    Renrano.Utility.Dialog.MessageDialog.Show(Message.get(Message.E1068), Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                    return (null, null, error_err);
                }

                // error_err is empty at this point, since any duplicate has already returned.
                Netlist result = new Netlist();
                foreach (var net_name in file_net_pairs.Keys)
                {
                    foreach (var reference_and_pin in file_net_pairs[net_name])
                    {
                        result.GetComponent(reference_and_pin.Type1).GetPin(reference_and_pin.Type2).NetName = net_name;
                    }
                }
                return (result, parts_infos, error_err);
            }
            if (NetChangerConnect.Instance.Body.Count > 0)
                error_err = string.Join(Environment.NewLine, NetChangerConnect.Instance.Body.ToArray());
            return (null, null, error_err);
        }

        /// <summary>
        /// Reads the *PART* section through _GetPadsPartList. Each line is split at '@', and only
        /// with exactly one '@' is the trimmed text after it taken as the value. The text before
        /// it, trimmed at the end, must split on single spaces into exactly two non-empty fields.
        /// For example, "U1 SOP8@10k" gives "U1", "SOP8" and value "10k", passed to PartInfo in
        /// that order. Every line is checked and every error recorded, but any error makes the
        /// result null.
        /// </summary>
        public static List<PartInfo> GetPartInfosForPads(List<string> list, Dictionary<Pair<int, string>, string> parts_error_list)
        {
            List<PartInfo> parts_infos = new List<PartInfo>();
            bool exist_flag_of_parts = false;
            bool part_list_split_error = false;
            foreach (var pair in _GetPadsPartList(list))
            {
                exist_flag_of_parts = true;
                string pad_part = pair;
                string[] part_at_front_and_end = pad_part.Split('@');
                string value = "";
                if (part_at_front_and_end.Length == 2)
                {
                    value = part_at_front_and_end[1].Trim();
                }
                string[] parts_part_and_foot = part_at_front_and_end[0].TrimEnd().Split(' ');
                if (parts_part_and_foot.Length < 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0004, "' '"));
                    part_list_split_error = true;
                    continue;
                }
                if (parts_part_and_foot.Length > 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0003, "' '"));
                    part_list_split_error = true;
                    continue;
                }
                string name = parts_part_and_foot[0].Trim();
                if (string.IsNullOrEmpty(name))
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0009));
                    part_list_split_error = true;
                    continue;
                }
                string reference = parts_part_and_foot[1].Trim();
                if (string.IsNullOrEmpty(reference))
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0007));
                    part_list_split_error = true;
                    continue;
                }
                parts_infos.Add(new PartInfo(name, reference, value));
            }
            // When no *PART* line is found or the section holds no lines, E0006 is recorded, yet
            // with no split error an empty list is returned, not null.
            if (!exist_flag_of_parts)
            {
                parts_error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "*PART*"));
            }
            if (part_list_split_error)
                return null;
            return parts_infos;
        }

        /// <summary>
        /// Reads the $PACKAGES section through _GetTelesisPartList, in the "value! name; reference"
        /// form that ToTelesisNetlist writes. "10k! SOP8; U1" splits at '!' into "10k" and " SOP8;
        /// U1", then at ';' into name "SOP8" and reference "U1". Exactly one '!' and one ';' are
        /// required, and the value may be empty but the text after '!' may not. Any error makes the
        /// result null once all lines are checked.
        /// </summary>
        public static List<PartInfo> GetPartInfosForTelesis(List<string> list, Dictionary<Pair<int, string>, string> parts_error_list)
        {
            List<PartInfo> parts_infos = new List<PartInfo>();
            bool exist_flag_of_parts = false;
            bool part_list_split_error = false;
            foreach (var pair in _GetTelesisPartList(list))
            {
                exist_flag_of_parts = true;
                string pad_part = pair;
                string[] package_and_others = pad_part.Split('!');
                if (package_and_others.Length < 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0004, "'!'"));
                    part_list_split_error = true;
                    continue;
                }
                if (package_and_others.Length > 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0003, "'!'"));
                    part_list_split_error = true;
                    continue;
                }
                if (string.IsNullOrEmpty(package_and_others[1]))
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0007));
                    part_list_split_error = true;
                    continue;
                }

                string value = package_and_others[0].Trim();
                string[] partname_and_reference = package_and_others[1].Split(';');
                if (partname_and_reference.Length < 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0004, "';'"));
                    part_list_split_error = true;
                    continue;
                }
                if (partname_and_reference.Length > 2)
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0003, "';'"));
                    part_list_split_error = true;
                    continue;
                }
                string name = partname_and_reference[0].Trim();
                if (string.IsNullOrEmpty(name))
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0007));
                    part_list_split_error = true;
                    continue;
                }
                string reference = partname_and_reference[1].Trim();
                if (string.IsNullOrEmpty(reference))
                {
                    parts_error_list.Add(new Pair<int, string>(list.IndexOf(pad_part) + 1, pad_part), Message.get(Message.E0009));
                    part_list_split_error = true;
                    continue;
                }
                parts_infos.Add(new PartInfo(reference, name, value));
            }
            // As in the Pads reader, a section with no lines is recorded as E0006, and with no
            // split error an empty list is returned.
            if (!exist_flag_of_parts)
            {
                parts_error_list.Add(new Pair<int, string>(0, ""), string.Format(Message.get(Message.E0006), "$PACKAGES"));
            }
            if (part_list_split_error)
                return null;
            return parts_infos;
        }

        /// <summary>
        /// Lazily yields the lines after the first line equal to "*PART*" (ignoring case, not
        /// trimmed) up to the next line starting with '*', such as "*NET*". Blank lines are
        /// skipped, and yielded lines keep their original spacing.
        /// </summary>
        private static IEnumerable<string> _GetPadsPartList(List<string> list)
        {
            bool in_part_section = false;
            foreach (string line in list)
            {
                if (!in_part_section)
                {
                    if (string.Compare(line, "*PART*", true) == 0)
                        in_part_section = true;
                    continue;
                }
                if (line.StartsWith("*"))
                    yield break;
                if (line.Trim().IsEmpty())
                    continue;
                yield return line;
            }
        }

        /// <summary>
        /// Same as _GetPadsPartList, but starts at "$PACKAGES" and ends at any line starting with
        /// '$', such as "$NETS".
        /// </summary>
        private static IEnumerable<string> _GetTelesisPartList(List<string> list)
        {
            bool in_package_section = false;
            foreach (string line in list)
            {
                if (!in_package_section)
                {
                    if (string.Compare(line, "$PACKAGES", true) == 0)
                        in_package_section = true;
                    continue;
                }
                if (line.StartsWith("$"))
                    yield break;
                if (line.Trim().IsEmpty())
                    continue;
                yield return line;
            }
        }

        /// <summary>
        /// Lists, for each CadType and name column, the substrings a name must not contain in that
        /// format; an empty list allows anything, as in the Eagle parts and value columns. Only
        /// Pads, Telesis, CR5000 and Eagle have entries, so any other CadType makes the lookups
        /// throw KeyNotFoundException.
        /// </summary>
        private static class NetlistNameRules
        {
            public enum RuleColumn
            {
                parts,
                reference,
                value,
                net,
                pin
            }
            /// <summary>
            /// CheckHeaderProhibited reads the parts, reference, net and pin columns; it does not
            /// read the value column.
            /// </summary>
            private static Dictionary<CadType, Dictionary<RuleColumn, List<string>>> list = new Dictionary<CadType, Dictionary<RuleColumn, List<string>>>()
            {
                [CadType.Pads] = new Dictionary<RuleColumn, List<string>>()
                {
                    { RuleColumn.parts, new List<string>() { " ", "@"} },
                    { RuleColumn.reference, new List<string>(){ " ", "@" } },
                    { RuleColumn.value, new List<string>(){ "@" } },
                    { RuleColumn.net, new List<string>(){ " ", "." } },
                    { RuleColumn.pin, new List<string>(){ " ", "." } }
                },
                [CadType.Telesis] = new Dictionary<RuleColumn, List<string>>()
                {
                    { RuleColumn.parts, new List<string>() { ";" } },
                    { RuleColumn.reference, new List<string>(){ " ", ".", ",", ";", "'" } },
                    { RuleColumn.value, new List<string>(){ "!", ";" } },
                    { RuleColumn.net, new List<string>(){ ";" } },
                    { RuleColumn.pin, new List<string>(){ " ", ".", ",", ";", "'" } }
                },
                [CadType.CR5000] = new Dictionary<RuleColumn, List<string>>()
                {
                    { RuleColumn.parts, new List<string>() { "(", ")", "{", "}", ",", ":", ";", "/*", "*/" } },
                    { RuleColumn.reference, new List<string>(){ "(", ")", "{", "}", ",", ":", ";", "/*", "*/" } },
                    { RuleColumn.value, new List<string>() },
                    { RuleColumn.net, new List<string>(){ "(", ")", "{", "}", ",", ":", ";", "/*", "*/" } },
                    { RuleColumn.pin, new List<string>(){ "(", ")", "{", "}", ",", ":", ";", "/*", "*/" } }
                },
                [CadType.Eagle] = new Dictionary<RuleColumn, List<string>>()
                {
                    { RuleColumn.parts, new List<string>() {  } },
                    { RuleColumn.reference, new List<string>(){ " " } },
                    { RuleColumn.value, new List<string>() { } },
                    { RuleColumn.net, new List<string>(){ " " } },
                    { RuleColumn.pin, new List<string>(){ " "}}
                }
            };

            /// <summary>
            /// Returns each forbidden entry that occurs as a substring of the text, once and in
            /// table order. For Pads, reference "U 1@A" gives [" ", "@"]. The text must be
            /// non-null.
            /// </summary>
            public static List<string> GetNotAllowCharactorList(string Reference, CadType cad_type, RuleColumn role)
            {
                List<string> result = new List<string>();
                foreach (var Chara in list[cad_type][role])
                {
                    if (Reference.IndexOf(Chara) < 0)
                        continue;
                    result.Add(Chara);
                }
                return result;
            }
            /// <summary>
            /// This overload and the next one hand out the live lists from the static table, so a
            /// caller that changes them changes the rules for every later check.
            /// </summary>
            public static Dictionary<RuleColumn, List<string>> GetNotAllowCharactorList(CadType cad_type)
            {
                return list[cad_type];
            }
            public static List<string> GetNotAllowCharactorList(CadType cad_type, RuleColumn role)
            {
                return list[cad_type][role];
            }
        }

        /// <summary>
        /// The same pcb object is passed under each interface with as, which gives null for any
        /// interface it does not implement. PcbToNetlist does the conversion, and its Errors are
        /// appended to the caller's list, which is not cleared here.
        /// </summary>
        public static Netlist FromPCB(IPCBDataCoreInfo pcb, List<FailedToECOItem> errors)
        {
            PcbToNetlist converter = new PcbToNetlist(pcb as Interface.NetList.ICreatableFailedToEcoItem, pcb as Interface.NetList.ICreatableNetList);
            Netlist result = converter.Get();
            errors.AddRange(converter.Errors);
            return result;
        }

        /// <summary>
        /// Wraps the two flags in a PcbToNetListOption; contains_placement_side defaults to false.
        /// </summary>
        public static Netlist FromPCB(IPCBDataCoreInfo pcb, bool except_special_foot, List<FailedToECOItem> errors, bool contains_placement_side = false)
        {
            PcbToNetlist converter = new PcbToNetlist(pcb as Interface.NetList.ICreatableFailedToEcoItem, pcb as Interface.NetList.ICreatableNetList, new PcbToNetlist.PcbToNetListOption(except_special_foot, contains_placement_side));
            Netlist result = converter.Get();
            errors.AddRange(converter.Errors);
            return result;
        }
        public static Netlist FromPCB(IPCBDataCoreInfo pcb, List<FailedToECOItem> errors, PcbToNetlist.PcbToNetListOption option)
        {
            PcbToNetlist converter = new PcbToNetlist(pcb as Interface.NetList.ICreatableFailedToEcoItem, pcb as Interface.NetList.ICreatableNetList, option);
            Netlist result = converter.Get();
            errors.AddRange(converter.Errors);
            return result;
        }

        /// <summary>
        /// Also passes the object as ICreatableReverseNetList and uses a PcbToReverseNetListOption
        /// that carries part_name_attribute.
        /// </summary>
        public static Netlist FromPCBReverseNet(IPCBDataCoreInfo pcb, bool except_special_foot, List<FailedToECOItem> errors, string part_name_attribute, bool contains_placement_side = false)
        {
            PcbToNetlist converter = new PcbToNetlist(
                    pcb as Interface.NetList.ICreatableFailedToEcoItem, 
                    pcb as Interface.NetList.ICreatableNetList, 
                    pcb as Interface.NetList.ICreatableReverseNetList, 
                    new PcbToNetlist.PcbToReverseNetListOption(except_special_foot, part_name_attribute, contains_placement_side));
            Netlist result = converter.Get();
            errors.AddRange(converter.Errors);
            return result;
        }

        /// <summary>
        /// Writes Pads text in order: a *PART* section with one "reference name@value" line per
        /// component, a blank line, a *NET* section with a *SIGNAL* header per net followed by its
        /// pins as "reference.number", and a closing *END*. The prohibited-character check only
        /// fills ProhibitedErrorList, and output is produced either way. An empty valueName leaves
        /// every value blank; otherwise GetAttributeValue with no QID supplies it.
        /// </summary>
        public List<string> ToPadsNetlist(string valueName)
        {
            CheckHeaderProhibited(CadType.Pads);
            List<string> list = new List<string>();
            #region パーツリスト
            list.Add("*PART*");
            foreach (var part in Components.Values)
            {
                string value = string.Empty;
                if (!valueName.IsEmpty())
                {
                    value = part.GetAttributeValue(valueName, null);
                }
                list.Add($"{part.Reference} {part.Name}@{value}");
            }
            #endregion
            #region ネットリスト
            list.Add(string.Empty);
            list.Add("*NET*");
            Dictionary<string, List<Pin>> net_chunk = ToNetChunk();
            foreach (var pair in net_chunk.Keys)
            {
                List<Pin> pins = net_chunk[pair];
                if (pins.Count < 1)
                    continue;
                list.Add($"*SIGNAL* {pair}");

                // At most seven pins go on a line. With 16 pins the first line takes 7, leaving 9;
                // the loop takes 7 more while more than 7 remain, leaving 2 for the final line, so
                // the lines hold 7, 7 and 2. With exactly 14 the loop does not run, and the lines
                // hold 7 and 7.
                int pin_format_per_line = 7;
                if (pins.Count <= pin_format_per_line)
                {

                    list.Add(string.Join(" ", pins.Select(c => c.ToPinNet()).ToArray()));
                    continue;
                }

                Pin[] rest_pins = pins.Take(pin_format_per_line).ToArray();
                Pin[] output_pins = pins.Skip(pin_format_per_line).ToArray();
                list.Add(string.Join(" ", rest_pins.Select(c => c.ToPinNet()).ToArray()));

                while (pin_format_per_line < output_pins.Length)
                {
                    rest_pins = output_pins.Take(pin_format_per_line).ToArray();
                    output_pins = output_pins.Skip(pin_format_per_line).ToArray();
                    list.Add(string.Join(" ", rest_pins.Select(c => c.ToPinNet()).ToArray()));
                }
                list.Add(string.Join(" ", output_pins.Select(c => $"{c.ToPinNet()}").ToArray()));
            }
            #endregion
            list.Add($"*END*");
            return list;
        }

        /// <summary>
        /// Writes Telesis text: "$PACKAGES" with "value! name; reference" lines, then "$NETS" with
        /// one statement per net, and "$END". A net of up to seven pins fits on one "NET;  pins"
        /// line. Longer nets end every line but the last with a comma and indent each continuation
        /// line by the net name's length plus two spaces, the form GetNetListFromTelesis joins
        /// back. Net "GND" with 9 pins gives "GND;  a b c d e f g," and then "     h i".
        /// </summary>
        public List<string> ToTelesisNetlist(string valueName)
        {
            CheckHeaderProhibited(CadType.Telesis);
            List<string> list = new List<string>();
            #region パーツリスト
            list.Add("$PACKAGES");
            foreach (var part in Components.Values)
            {
                string value = string.Empty;
                if (!valueName.IsEmpty())
                {
                    value = part.GetAttributeValue(valueName, null);
                }
                list.Add($"{value}! {part.Name}; {part.Reference}");
            }
            #endregion
            #region ネットリストパーツリスト
            Dictionary<string, List<Pin>> net_chunk = ToNetChunk();
            list.Add("$NETS");
            foreach (var pair in net_chunk.Keys)
            {
                Pin[] pins = net_chunk[pair].ToArray();
                if (pins.Length < 1)
                    continue;

                int pin_format_per_line = 7;
                if (pins.Length <= pin_format_per_line)
                {
                    list.Add($"{pair};  {string.Join(" ", pins.Select(c => $"{c.ToPinNet()}").ToArray())}");
                    continue;
                }

                Pin[] rest_pins = pins.Take(pin_format_per_line).ToArray();
                Pin[] output_pins = pins.Skip(pin_format_per_line).ToArray();

                list.Add($"{pair};  {string.Join(" ", rest_pins.Select(c => c.ToPinNet()).ToArray())},");

                while (pin_format_per_line < output_pins.Length)
                {
                    rest_pins = output_pins.Take(pin_format_per_line).ToArray();
                    output_pins = output_pins.Skip(pin_format_per_line).ToArray();
                    list.Add($"{new string(' ', pair.Length)}  {string.Join(" ", rest_pins.Select(c => c.ToPinNet()).ToArray())},");
                }

                list.Add($"{new string(' ', pair.Length)}  {string.Join(" ", output_pins.Select(c => $"{c.ToPinNet()}").ToArray())}");
            }
            #endregion
            list.Add($"$END");
            return list;
        }

        /// <summary>
        /// Writes CR5000 text: a DEFINITION block listing, for each part name, its references
        /// sorted with ReferenceComparer, then a NET block with pins written as
        /// "reference(number)". Part names are deduplicated and sorted, with "noname" always moved
        /// to the end.
        /// </summary>
        public List<string> ToCR5000Netlist()
        {
            CheckHeaderProhibited(CadType.CR5000);
            List<string> list = new List<string>()
            {
                "$CCF{",
                "     DEFINITION{"
            };
            #region パーツリスト
            //全てのパーツ名をとる
            Dictionary<string, List<Pin>> net_chunk = null;
            List<string> all_part_names = new List<string>();
            foreach (var part in Components.Values)
            {
                all_part_names.Add(part.Name);
            }
            List<string> dictinct = all_part_names.Distinct().ToList();

            // After Distinct there is at most one "noname"; removing it here lets the Add below
            // put it last.
            while (dictinct.Remove("noname")) { }
            dictinct.Sort(ReferenceComparer.Instance);
            dictinct.Add("noname");

            foreach (string part_name in dictinct)
            {
                List<string> refelence_list = new List<string>();
                foreach (var part in Components.Values)
                {
                    if (part.Name != part_name)
                        continue;
                    refelence_list.Add(part.Reference);
                }
                // A name shared by no component, such as the appended "noname" when no part has
                // that name, finds no references and writes no line. The ",22" alignment
                // right-justifies the name in 22 characters without cutting longer names.
                if (refelence_list.Count > 0)
                {
                    refelence_list.Sort(ReferenceComparer.Instance);
                    list.Add($"{part_name, 22}:{string.Join(",", refelence_list.ToArray())};");
                }
            }
            #endregion

            list.Add("        }");
            list.Add($"     NET{{");

            #region ネットリストパーツリスト
            net_chunk = ToNetChunk();
            foreach (var pair in net_chunk.Keys)
            {
                List<string> pin_strs = new List<string>();
                foreach (var pin in net_chunk[pair])
                {
                    string[] items = new string[] { pin.Parent.Reference, pin.No };
                    pin_strs.Add($"{items[0]}({items[1]})");
                }
                if (pin_strs.Count() < 1)
                    continue;

                string[] pins = pin_strs.ToArray();

                // Seven pins per line, as in the Pads writer. The first line is "net: p1,...,p7",
                // each further line starts with 22 spaces, a space and a comma so the list
                // continues, and only the last line ends with ';'. With 9 pins the lines hold 7
                // and 2, and the second ends in ';'.
                int pin_format_per_line = 7;
                if (pins.Length <= pin_format_per_line)
                {
                    list.Add($"{pair, 22}: {string.Join(",", pins)};");
                    continue;
                }

                string[] rest_pins = pins.Take(pin_format_per_line).ToArray();
                string[] output_pins = pins.Skip(pin_format_per_line).ToArray();

                list.Add($"{pair, 22}: {string.Join(",", rest_pins)}");

                while (pin_format_per_line < output_pins.Length)
                {
                    rest_pins = output_pins.Take(pin_format_per_line).ToArray();
                    output_pins = output_pins.Skip(pin_format_per_line).ToArray();
                    list.Add($"{string.Empty, 22} ,{string.Join(",", rest_pins)}");
                }

                list.Add($"{string.Empty, 22} ,{string.Join(",", output_pins)};");
            }
            #endregion

            // "    }}" in an interpolated string prints a single brace, which closes the opening
            // "$CCF{".
            list.Add("        }");
            list.Add($"    }}");

            return list;
        }

        /// <summary>
        /// Writes an Eagle table: a fixed header with the file-name part of FileName and the
        /// current local time, then one row per pin of every net with net, reference, pad number,
        /// pin name and sheet. A pin with no Name shows its number, or "-" when the number is empty
        /// too.
        /// </summary>
        public List<string> ToEagleNetlist()
        {
            CheckHeaderProhibited(CadType.Eagle);
            List<string> list = new List<string>();
            #region パーツリスト
            list.Add($"Netlist");
            list.Add($"");
            list.Add($"Exported from {System.IO.Path.GetFileName(FileName)} at {DateTime.Now}");
            list.Add($"");
            list.Add($"EAGLE");
            list.Add($"");
            List<Pair<string, string, string, string, string>> netparts = new List<Pair<string, string, string, string, string>>();
            Dictionary<string, List<Pin>> net_chunk = ToNetChunk();
            foreach (var pair in net_chunk.Keys)
            {
                List<Pin> pins = net_chunk[pair];
                if (pins.Count < 1)
                    continue;
                foreach (var net_part in pins)
                {
                    string net = pair;
                    string reference = net_part.Parent.Reference;
                    string no = net_part.No;
                    string name = net_part.Name;
                    if (string.IsNullOrEmpty(name))
                    {
                        if (string.IsNullOrEmpty(no))
                        {
                            name = "-";
                        }
                        else
                        {
                            name = no;
                        }
                    }
                    string sheetname = net_part.Parent.SheetName;
                    netparts.Add(Pair.New(net, reference, no, name, sheetname));
                }
            }

            // Each column is at least 7 characters wide and grows to its longest value, and
            // LengthOrZero lets null values count as 0.
            int max_net_length = 7;
            int max_reference_length = 7;
            int max_no_length = 7;
            int max_name_length = 7;
            int max_sheetname_length = 7;
            foreach (var part in netparts)
            {

                if (max_net_length < part.Type1.LengthOrZero())
                    max_net_length = part.Type1.Length;
                if (max_reference_length < part.Type2.LengthOrZero())
                    max_reference_length = part.Type2.Length;
                if (max_no_length < part.Type3.LengthOrZero())
                    max_no_length = part.Type3.Length;
                if (max_name_length < part.Type4.LengthOrZero())
                    max_name_length = part.Type4.Length;
                if (max_sheetname_length < part.Type5.LengthOrZero())
                    max_sheetname_length = part.Type5.Length;
            }
            // Negative alignments left-justify each column. If the longest net name has 10
            // characters and the other columns stay at 7, the format becomes "{0, -10} {1, -7} {2,
            // -7} {3, -7} {4, -7}".
            string format_format = $"{{0, {-max_net_length}}} {{1, {-max_reference_length}}} {{2, {-max_no_length}}} {{3, {-max_name_length}}} {{4, {-max_sheetname_length}}}";
            list.Add(string.Format(format_format,
                                "Net",
                                "Part",
                                "Pad",
                                "Pin",
                                "Sheet"));
            // Rows arrive grouped by net in ToNetChunk order. The net name is written only on the
            // first row of each net, after a blank line, and later rows leave that column blank.
            string before_net = string.Empty;
            foreach (var part in netparts)
            {
                if (before_net == part.Type1)
                {
                    list.Add(string.Format(format_format,
                                    string.Empty,
                                    part.Type2,
                                    part.Type3,
                                    part.Type4,
                                    part.Type5));
                }
                else
                {
                    list.Add($"");
                    list.Add(string.Format(format_format,
                                    part.Type1,
                                    part.Type2,
                                    part.Type3,
                                    part.Type4,
                                    part.Type5));
                }
                before_net = part.Type1;
            }
            #endregion
            return list;
        }

        /// <summary>
        /// Builds the intermediate form for NetChangerConnect.MiddleToNet: parts as
        /// "reference\bvalue\bname", and nets as the net name followed by '\b'-separated
        /// ToPinMiddle pairs. No prohibited-character check runs here. On success Body is returned;
        /// on failure any Body lines are shown in a warning dialog and null is returned.
        /// </summary>
        public List<string> ToNetchangerNetlist(string format, string valueName)
        {
            List<string> parts_list = new List<string>();

            #region パーツリスト
            foreach (var part in Components.Values)
            {
                string value = string.Empty;
                if (!valueName.IsEmpty())
                {
                    value = part.GetAttributeValue(valueName, null);
                }
                parts_list.Add($"{part.Reference}\b{value}\b{part.Name}");
            }
            #endregion

            #region ネットリスト
            Dictionary<string, List<Pin>> net_chunk = ToNetChunk();

            List<string> net_list = new List<string>();
            foreach (var pair in net_chunk.Keys)
            {
                Pin[] pins = net_chunk[pair].ToArray();

                net_list.Add($"{pair}\b{string.Join("\b", pins.Select(c => c.ToPinMiddle()).ToArray())}");
            }
            #endregion

            if (NetChangerConnect.Instance.MiddleToNet(format, parts_list, net_list))
                return NetChangerConnect.Instance.Body;
            if (NetChangerConnect.Instance.Body.Count > 0)
                Renrano.Utility.Dialog.MessageDialog.Show(string.Join(Environment.NewLine, NetChangerConnect.Instance.Body.ToArray()), Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
            return null;
        }

        /// <summary>
        /// Writes a SPICE netlist and adds validation problems to errors. Pins without a net first
        /// get a generated name from StringConverter.GetUniqeNetName, given the names collected so
        /// far. This changes the netlist's own pins, so the names remain after the call. Then come
        /// a header comment, one element line per component with a valid SpiceItem, the library,
        /// encrypted model names, simulation and option lines from the project's SpiceEnvironment,
        /// ".backanno" and ".end".
        /// </summary>
        public List<string> ToLtSpiceNetlist(List<FailedToECOItem> errors)
        {
            List<string> list = new List<string>();
            #region ノン接続ネット名の設定
            HashSet<string> nets = new HashSet<string>();
            foreach (var com in Components.Values)
            {
                foreach (var pin in com.Pins.Values)
                {
                    if (pin.NetName.IsEmpty())
                    {
                        // The assigned name is added to nets right after, so later calls for other
                        // unnamed pins see it.
                        pin.NetName = StringConverter.Instance.GetUniqeNetName(nets, 0);
                    }
                    nets.Add(pin.NetName);
                }
            }
            #endregion
            #region ページ情報
            list.Add($"* Renrano SpiceNetList version 1.00 Project:{ProjectData?.ProjectPath ?? string.Empty}");
            #endregion
            #region パーツ情報
            // SpiceLib receives every component's SpiceItem, null ones included.
            Spice.SpiceLib spice_lib = new Spice.SpiceLib(Components.Values.Select(c => c.SpiceItem).ToList());
            Spice.SpiceGndNetName gnd_net_name = new Spice.SpiceGndNetName(ProjectData.Project.SpiceEnvironment);
            foreach (var com in Components.Values)
            {
                if (com.SpiceItem is null)
                    continue;
                Spice.SpiceItem item = new Spice.SpiceItem(com, spice_lib, gnd_net_name);
                // A valid item adds its element line unless that line is empty. An invalid one
                // adds no line and turns each of its error texts into a FailedToECOItem with the
                // component's reference, sheet and ID.
                if (item.Validate())
                {
                    var net = item.ToSpiceNetList();
                    if (!net.IsEmpty())
                        list.Add(net.ToString());
                }
                else
                {
                    foreach(var error_str in item.GetErrors())
                        errors.Add(new FailedToECOItem()
                        {
                            Type = Message.get(Message.T1233),
                            Message = error_str,
                            Reference = com.Reference,
                            EditType = EditType.Schematic,
                            Project = ProjectData.ProjectName,
                            Sheet = com.SheetName,
                            ID = com.ID
                        }); 
                }
            }
            // These lines follow all element lines, so library, model, simulation and option lines
            // come after the components, and ".end" is always last.
            list.Add(spice_lib.ToSpiceNetList().ToString());
            foreach (var mo in spice_lib.ToSpiceEncryptedModelNames())
                list.Add(mo.ToString());
            list.Add(new Spice.SpiceSimulation().ToSpiceNetList(ProjectData.Project.SpiceEnvironment).ToString());
            foreach (var option in new Spice.SpiceOption(ProjectData.Project.SpiceEnvironment).ToSpiceNetList())
                list.Add(option.ToString());
            list.Add(".backanno");
            list.Add(".end");
            #endregion
            return list;
        }

        /// <summary>
        /// パッド部品依存検査関数
        /// </summary>
        private void CheckHeaderProhibited(CadType cad_type)
        {
            // Clears ProhibitedErrorList and refills it for the given format. Component references
            // and names are checked against the reference and parts columns. Net names and pin
            // numbers come from ToNetChunk, so only pins that have a net are checked, and without
            // PCB data each split number is checked on its own. Messages are added in the order
            // references, parts, nets, pins.
            List<string[]> errParts = new List<string[]>();
            List<string> errRefList = new List<string>();
            List<string> errNetList = new List<string>();
            List<string[]> errPins = new List<string[]>();

            var list = ProhibitedErrorList;
            list.Clear();

            Dictionary<string, List<Pin>> net_chunk = ToNetChunk();

            foreach (var comp in Components.Values)
            {
                if (0 < NetlistNameRules.GetNotAllowCharactorList(comp.Reference, cad_type, NetlistNameRules.RuleColumn.reference).Count)
                    errRefList.Add(comp.Reference);
                if (0 < NetlistNameRules.GetNotAllowCharactorList(comp.Name, cad_type, NetlistNameRules.RuleColumn.parts).Count)
                    errParts.Add(new string[] { comp.Name, comp.Reference });
            }
            foreach (var net_name in net_chunk.Keys)
            {
                if (0 < NetlistNameRules.GetNotAllowCharactorList(net_name, cad_type, NetlistNameRules.RuleColumn.net).Count)
                    errNetList.Add(net_name);
                foreach (var pin in net_chunk[net_name])
                {
                    if (0 < NetlistNameRules.GetNotAllowCharactorList(pin.No, cad_type, NetlistNameRules.RuleColumn.pin).Count)
                        errPins.Add(new string[] { pin.No, pin.Parent.Reference });
                }
            }
            // The forbidden entries are joined with "%b" as a placeholder, so that turning spaces
            // into the word "space" leaves the separators alone; the placeholders then become
            // spaces. For Pads references, " " and "@" join to " %b@", become "space%b@", and end
            // as "space @".
            string referenceStr = string.Join("%b", NetlistNameRules.GetNotAllowCharactorList(cad_type, NetlistNameRules.RuleColumn.reference).ToArray());
            referenceStr = referenceStr.Replace(" ", "space").Replace("%b", " ");//エラーのために変換処理

            foreach (string reference in errRefList)
                ProhibitedErrorList.Add(string.Format(Message.get(Message.E0029), reference, referenceStr));
            string partsStr = string.Join("%b", NetlistNameRules.GetNotAllowCharactorList(cad_type, NetlistNameRules.RuleColumn.parts).ToArray());
            partsStr = partsStr.Replace(" ", "space").Replace("%b", " ");//エラーのために変換処理
            // E0002 gets the reference first, then the part name, then the forbidden list; E0924
            // below likewise puts the reference before the pin number.
            foreach (string[] driedPart in errParts)
                ProhibitedErrorList.Add(string.Format(Message.get(Message.E0002), driedPart[1], driedPart[0], partsStr));
            string netStr = string.Join("%b", NetlistNameRules.GetNotAllowCharactorList(cad_type, NetlistNameRules.RuleColumn.net).ToArray());
            netStr = netStr.Replace(" ", "space").Replace("%b", " ");//エラーのために変換処理
            foreach (string errNet in errNetList)
                ProhibitedErrorList.Add(string.Format(Message.get(Message.E0821), errNet, netStr));
            string pinStr = string.Join("%b", NetlistNameRules.GetNotAllowCharactorList(cad_type, NetlistNameRules.RuleColumn.pin).ToArray());
            pinStr = pinStr.Replace(" ", "space").Replace("%b", " ");//エラーのために変換処理
            foreach (string[] driedPins in errPins)
                ProhibitedErrorList.Add(string.Format(Message.get(Message.E0924), driedPins[1], driedPins[0], pinStr));
        }
    }
}
