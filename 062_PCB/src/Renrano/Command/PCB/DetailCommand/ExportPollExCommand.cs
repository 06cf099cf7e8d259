/*
 * Converts one or more PCB data cores into a tree of SexpsParserNode elements and writes that tree
 * to a file with OutputFormat.PollEx. Export resets every registry and takes the panel include
 * objects of the core it is given. For each included core it runs the same sequence: layer
 * colours, board outline, component definitions, placements and pin connections, nets, then the
 * remaining drawn objects. Pad stacks, via stacks, turrets and text styles are stored in shared
 * registries while the cores are written, and each registry becomes one table after the last core.
 * Drawn nodes refer to those tables only through keys or ids that the registries hand out. Order
 * matters: the colour table has to exist before any colour lookup, and WriteComponents has to fill
 * the component and pad-index maps before WriteParts and WriteNets read them.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Rectangle = Renrano.Data.PCB.Rectangle;
using Arc = Renrano.Data.PCB.Arc;
using Circle = Renrano.Data.PCB.Circle;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using Polygon = Renrano.Data.PCB.Polygon;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Command.PCB.DetailCommand {

    /// <summary>
    /// Export creates every registry again when it starts, so one instance can run several exports
    /// one after another. The registries are released only through the explicit
    /// IDisposable.Dispose.
    /// </summary>
    public class ExportPollExCommand : IDisposable {
        /// <summary>
        /// One component definition per distinct footprint shape. Index is the 1-based registration
        /// order and is written as the definition id. Key is the unique definition name. Reference
        /// holds the footprint's view name, Value holds its footprint name, Remark holds its
        /// reference attribute after a regex removal, and Hash is the CreateHashPollEx result used
        /// to detect identical footprints.
        /// </summary>
        private class ComponentRecord {
            public int Index;
            public string Key;
            public string Reference;
            public string Value;
            public string Remark;
            public EntityHash Hash;

            /// <summary>
            /// Parameterless constructor; it leaves every field at its default (null or 0).
            /// </summary>
            public ComponentRecord() {
            }

            public ComponentRecord(int index, string key, string reference, string value, string remark, EntityHash hash) {
                Index = index;
                Key = key;
                Reference = reference;
                Value = value;
                Remark = remark;
                Hash = hash;
            }
        }

        /// <summary>
        /// The core being written at the moment. Export points it at each included core in turn,
        /// and every Write method reads layers, objects and settings from it.
        /// </summary>
        private IPCBDataCoreInfo _core;

        /// <summary>
        /// Zero while the first included core is written, then raised by one after each core. A
        /// non-zero value makes reference, net and pin names go through an index-prefixing format
        /// string, so names from different cores stay apart.
        /// </summary>
        private int _panelIndex;

        /// <summary>
        /// Added to every absolute X coordinate before unit conversion. Pad-local writers such as
        /// WritePadLine and WritePadArc leave it out. Export sets it to zero.
        /// </summary>
        private long _offsetX;

        /// <summary>
        /// Y counterpart of _offsetX, with the same rules: it is added to absolute coordinates
        /// only, and Export sets it to zero.
        /// </summary>
        private long _offsetY;

        /// <summary>
        /// Unit name passed to every Conversion call. The constructor sets it to the mm unit, and
        /// Export replaces it with the caller's unit.
        /// </summary>
        private string _unit;

        /// <summary>
        /// Root of the output tree. Every section is a child of it, and WriteTofile serialises it
        /// at the end of Export.
        /// </summary>
        private SexpsParserNode _root;

        /// <summary>
        /// Maps each DocumentPath to a 1-based number in first-seen order, so repeated paths share
        /// one number. Example: include objects with paths A, B, A produce A→1 and B→2. WriteBoard
        /// reads the number of the current core.
        /// </summary>
        private Dictionary<string, int> _documentNumbers;

        /// <summary>
        /// Layer number → (layer name, type name, view name) → colour number. Key 1 and key 255
        /// start with fixed presets, key 0 holds the non-physical layers, and every other key holds
        /// the colours that RegisterLayerColor assigns. GetLayerColor reads from here, and its 0
        /// result is treated as "not exported" by most callers.
        /// </summary>
        private Dictionary<int, Dictionary<(string, string, string), int>> _layerColors;

        /// <summary>
        /// Turret registry shared by all cores. Each Add returns an item whose id is written into
        /// line, arc, flash and drill nodes, and WriteTurrets emits the whole registry once at the
        /// end.
        /// </summary>
        private PollExObjects.TurretDB _turrets;

        /// <summary>
        /// Text style registry shared by all cores. WriteText, the placement reference labels and
        /// dimension texts add styles here, and the resulting ids are written into their nodes.
        /// </summary>
        private PollExObjects.TextStyleDB _textStyles;

        /// <summary>
        /// Component definitions keyed by ComponentRecord.Key. The map is shared across cores, so
        /// identical footprints in later cores reuse definitions made for earlier ones.
        /// </summary>
        private Dictionary<string, ComponentRecord> _components;

        /// <summary>
        /// Net name → pins of that net for the current core only, rebuilt after each netlist is
        /// made. Besides listing pins, its key set decides whether a pad stack, via or copper
        /// counts as part of a net.
        /// </summary>
        private Dictionary<string, List<Netlist.Pin>> _netChunks;

        /// <summary>
        /// Footprint ID → key of the component record that describes it. A duplicate footprint maps
        /// to the record of the first identical footprint, so placements and pin lookups still find
        /// a definition.
        /// </summary>
        private Dictionary<int, string> _componentKeys;

        /// <summary>
        /// Maps "component key + separator + pad number" to the 1-based pad index written in the
        /// definition. WriteNetPins and WritePinConnections read it back to refer to definition
        /// pads by index.
        /// </summary>
        private Dictionary<string, int> _padIndexes;

        /// <summary>
        /// Pad stack key ("1", "2", …) → (first stack with that signature, signature string).
        /// GetPadStackKey fills it, and WritePadStacks turns each entry into one table entry.
        /// </summary>
        private Dictionary<string, Pair<PadStack, string>> _padStacks;

        /// <summary>
        /// Via stack counterpart of _padStacks, filled by GetViaStackKey and written by
        /// WriteViaStacks.
        /// </summary>
        private Dictionary<string, Pair<ViaStack, string>> _viaStacks;

        /// <summary>
        /// Export creates a new message list dialog with an OK button here on each call.
        /// </summary>
        public IMessageListDialog MsDialog;

        /// <summary>
        /// The unit gets a usable default so that the converters have a value before Export sets
        /// the caller's unit.
        /// </summary>
        public ExportPollExCommand() {
            _unit = UnitType.mm.ToString();
        }

        /// <summary>
        /// Writes every included core of `core` into one file and returns false when a netlist
        /// cannot be built or when WriteTofile fails. Each core goes through the fixed Write
        /// sequence. The tables that collect entries from all cores are written once, after the
        /// loop. When is_skip_header is true, no header node is created.
        /// </summary>
        public bool Export(IPCBDataCore core, string filename, string unit, bool is_skip_header = false) {
            _core = core;
            _unit = unit;
            _panelIndex = 0;
            _offsetX = 0L;
            _offsetY = 0L;
            _root = new SexpsParserNode("", null);
            _documentNumbers = new Dictionary<string, int>();
            _layerColors = new Dictionary<int, Dictionary<(string, string, string), int>>();
            _turrets = new PollExObjects.TurretDB();
            _textStyles = new PollExObjects.TextStyleDB();
            _components = new Dictionary<string, ComponentRecord>();
            _componentKeys = new Dictionary<int, string>();
            _padIndexes = new Dictionary<string, int>();
            _padStacks = new Dictionary<string, Pair<PadStack, string>>();
            _viaStacks = new Dictionary<string, Pair<ViaStack, string>>();
            _netChunks = new Dictionary<string, List<Netlist.Pin>>();
            // A fresh dialog is created on each call, so the dialog from a previous export is not
            // reused.
            MsDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
            bool result = true;
            using (DefaultIO.CreateSection_LeaveConnections()) {
                using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null)) {
                    // WriteHeader also returns early when the root already has children; the root
                    // is new here, so a header is written unless the caller asks to skip it.
                    if (!is_skip_header) {
                        WriteHeader(filename);
                    }
                    client.CurrentStep = 0.1;
                    List<IPCBDataCoreInfo> list = new List<IPCBDataCoreInfo>();
                    int count = 0;
                    // Include objects are collected before any core is written, so document
                    // numbers are complete when WriteBoard needs them. `count` rises only for
                    // unseen paths, which keeps the numbers dense: 1, 2, 3 and so on.
                    foreach (Pair<string, IPCBDataCoreInfo> includeObject in core.GetPanelIncludeObjects()) {
                        list.Add(includeObject.Type2);
                        if (!_documentNumbers.Keys.Contains(includeObject.Type2.DocumentPath)) {
                            _documentNumbers.Add(includeObject.Type2.DocumentPath, ++count);
                        }
                    }
                    // The sub-navigator is sized to the number of cores, and each core takes one
                    // step of it.
                    using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(0.7, list.Count)) {
                        foreach (IPCBDataCoreInfo item in list) {
                            using (ProgressNavigator.ISubClient subClient2 = subClient.IncStepCreateSubNavigator(1)) {
                                // Switching _core here redirects every later Write call and every
                                // layer lookup to this core.
                                _core = item;
                                List<FailedToECOItem> failedToECOItems = new List<FailedToECOItem>();
                                // A failed ECO item stops the whole export after the dialog is
                                // shown. Nothing has been written to the file at that point,
                                // because the tree is written only at the end of Export.
                                Netlist netlist = Netlist.FromPCB(_core, failedToECOItems);
                                if (failedToECOItems.Count > 0) {
                                    RenranoModule.UIDialog.CreateFailedToECODialog(failedToECOItems, (Renrano.Interface.Command.IPanableCommand)null, (Renrano.Interface.Command.IPanableCommand)null).ShowDialog();
                                    return false;
                                }
                                // Net chunks are replaced for each core, so net membership tests
                                // in WriteComponents and WriteOthers use this core's nets only.
                                _netChunks = netlist.ToNetChunk();
                                using (subClient2.CreateSubNavigator(0.3, 100L)) {
                                    // WriteLayerColors has to run first because WriteBoard and
                                    // every later writer take colours from _layerColors through
                                    // GetLayerColor.
                                    WriteLayerColors();
                                    WriteBoard();
                                }
                                using (subClient2.CreateSubNavigator(0.6, 100L)) {
                                    // WriteComponents fills _componentKeys and _padIndexes.
                                    // WriteParts and WriteNets index those maps directly, so they
                                    // have to come after it.
                                    WriteComponents();
                                }
                                WriteParts();
                                using (subClient2.CreateSubNavigator(0.9, 100L)) {
                                    WriteNets();
                                }
                                // WriteOthers writes the stacks that are not in any net, and it
                                // relies on _netChunks still holding this core's nets.
                                WriteOthers();
                                // The index is raised only after the core is finished, so all
                                // names written for this core use the same prefix.
                                _panelIndex++;
                            }
                        }
                    }
                    // The stack tables are written after every core so they hold the keys
                    // registered by all cores. WritePadStacks and WriteViaStacks also add drill
                    // and pad turrets, which is why WriteTurrets comes after them.
                    WritePadStacks();
                    WriteViaStacks();
                    client.CurrentStep = 0.8;
                    WriteTurrets();
                    WriteTextStyles();
                    // WriteFooter appends the closing node after the tables, so the
                    // RepositionNodeInTree calls that follow act on a complete top-level list.
                    WriteFooter();
                    client.CurrentStep = 0.9;
                    // Five named top-level nodes are passed to RepositionNodeInTree with indexes 3
                    // through 7, in this order, before the tree is written.
                    _root.RepositionNodeInTree(StringTable.GetString(86617), 3);
                    _root.RepositionNodeInTree(StringTable.GetString(86607), 4);
                    _root.RepositionNodeInTree(StringTable.GetString(89524), 5);
                    _root.RepositionNodeInTree(StringTable.GetString(89531), 6);
                    _root.RepositionNodeInTree(StringTable.GetString(89518), 7);
                    // The method's result is the outcome of WriteTofile, unless the ECO check has
                    // already returned false.
                    result = _root.WriteTofile(filename, OutputFormat.PollEx);
                    client.CurrentStep = 1.0;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the nine Align values to 1–9, read row by row: LeftTop 1, MiddleTop 2, RightTop 3,
        /// then the Center row 4–6 and the Bottom row 7–9. Any other value keeps the initial 4, the
        /// same number as LeftCenter. Example: MiddleBottom gives 8.
        /// </summary>
        private int GetAlignNumber(Align p) {
            int result = 4;
            if (p == Align.LeftTop) {
                result = 1;
            }
            else if (p == Align.MiddleTop) {
                result = 2;
            }
            else if (p == Align.RightTop) {
                result = 3;
            }
            else if (p == Align.LeftCenter) {
                result = 4;
            }
            else if (p == Align.MiddleCenter) {
                result = 5;
            }
            else if (p == Align.RightCenter) {
                result = 6;
            }
            else if (p == Align.LeftBottom) {
                result = 7;
            }
            else if (p == Align.MiddleBottom) {
                result = 8;
            }
            else if (p == Align.RightBottom) {
                result = 9;
            }
            return result;
        }

        /// <summary>
        /// Returns the key of an existing pad stack with the same signature, or registers the stack
        /// under the next key. The signature is the stack's CreateHash().v1 followed by a
        /// StringTable prefix and one formatted entry per drawn pad layer. Stacks that differ only
        /// in which layers carry pads therefore get different keys. Keys are the decimal count plus
        /// one: with two stacks registered, a new signature gets "3".
        /// </summary>
        private string GetPadStackKey(PadStack p) {
            string text = p.CreateHash().v1;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(89494));
            foreach (AbstractData pad in p.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers())) {
                stringBuilder.Append(string.Format(StringTable.GetString(89490), pad.SharedLayer));
            }
            text = text + stringBuilder.ToString();
            // A linear scan over all registered stacks; the first entry whose stored signature
            // equals this one wins.
            foreach (KeyValuePair<string, Pair<PadStack, string>> item in _padStacks) {
                if (string.Compare(text, item.Value.Type2) == 0) {
                    return item.Key;
                }
            }
            // Entries are never removed during a run, so Count + 1 never collides with an existing
            // key.
            string key = (_padStacks.Count + 1).ToString();
            _padStacks.Add(key, new Pair<PadStack, string>(p, text));
            return key;
        }

        /// <summary>
        /// Same scheme as GetPadStackKey, with the via-specific StringTable prefix and format and
        /// the _viaStacks registry. Example: with no vias registered, the first signature gets key
        /// "1", and later vias with the same signature get "1" back.
        /// </summary>
        private string GetViaStackKey(ViaStack p) {
            string text = p.CreateHash().v1;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(89501));
            foreach (AbstractData pad in p.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers())) {
                stringBuilder.Append(string.Format(StringTable.GetString(89497), pad.SharedLayer));
            }
            text = text + stringBuilder.ToString();
            foreach (KeyValuePair<string, Pair<ViaStack, string>> item in _viaStacks) {
                if (string.Compare(text, item.Value.Type2) == 0) {
                    return item.Key;
                }
            }
            string key = (_viaStacks.Count + 1).ToString();
            _viaStacks.Add(key, new Pair<ViaStack, string>(p, text));
            return key;
        }

        /// <summary>
        /// Next free colour for layers other than 1 and 255: 81 plus the number of entries already
        /// held by every other key. Example: layer 2 with two entries and layer 3 with one entry
        /// give 84. It is called only from RegisterLayerColor inside WriteLayerColors, before key 0
        /// is added, so only physical inner layers add to the sum.
        /// </summary>
        private int GetNextLayerColor() {
            int color = 81;
            foreach (int layerNo in _layerColors.Keys) {
                if (layerNo != 1 && layerNo != 255) {
                    color += _layerColors[layerNo].Count;
                }
            }
            return color;
        }

        /// <summary>
        /// Adds one colour entry for a (layer, type) pair unless an entry with that type name
        /// already exists on the layer. A layer without any entries gets a new dictionary with the
        /// next free colour. Layers 1 and 255 follow their own numbering. Every other layer takes
        /// the next free colour.
        /// </summary>
        private void RegisterLayerColor(int layerNo, string layerName, string typeName, string viewName) {
            if (!_layerColors.ContainsKey(layerNo)) {
                int newColor = GetNextLayerColor();
                _layerColors.Add(layerNo, new Dictionary<(string, string, string), int> { { (layerName, typeName, viewName), newColor } });
                return;
            }
            Dictionary<(string, string, string), int> colors = _layerColors[layerNo];
            foreach ((string, string, string) key in colors.Keys) {
                if (key.Item2.Equals(typeName)) {
                    return;
                }
            }
            // On layer 1 the six presets come first, so the first new type gets 7 (Count 6 + 1).
            // Counts 10–19 map to 202–211, for example Count 12 gives 204. At 20 entries nothing
            // more is added. One type name is never added here.
            if (layerNo == 1) {
                if (typeName == StringTable.GetString(89476)) {
                    return;
                }
                if (colors.Count < 10) {
                    colors.Add((StringTable.GetString(89483), typeName, viewName), colors.Count + 1);
                }
                else if (colors.Count < 20) {
                    colors.Add((StringTable.GetString(89483), typeName, viewName), 202 + colors.Count - 10);
                }
                return;
            }
            // Layer 255 mirrors layer 1 shifted by ten: the first new type after the six presets
            // gets 10 + 6 + 1 = 17. Counts 10–19 map to 212–221, and nothing is added at 20
            // entries.
            if (layerNo == 255) {
                if (typeName == StringTable.GetString(89476)) {
                    return;
                }
                if (colors.Count < 10) {
                    colors.Add((StringTable.GetString(89591), typeName, viewName), 10 + colors.Count + 1);
                }
                else if (colors.Count < 20) {
                    colors.Add((StringTable.GetString(89591), typeName, viewName), 212 + colors.Count - 10);
                }
                return;
            }
            int color = GetNextLayerColor();
            colors.Add((layerName, typeName, viewName), color);
        }

        /// <summary>
        /// Returns the colour of the first entry on the layer whose type name matches. It returns 0
        /// when the layer has no entries or the type is absent, and callers such as WriteObject and
        /// WriteComponentAttribute skip output on 0.
        /// </summary>
        private int GetLayerColor(int layerNo, string typeName) {
            if (!_layerColors.ContainsKey(layerNo)) {
                return 0;
            }
            Dictionary<(string, string, string), int> colors = _layerColors[layerNo];
            foreach ((string, string, string) key in colors.Keys) {
                if (key.Item2.Equals(typeName)) {
                    return colors[key];
                }
            }
            return 0;
        }

        /// <summary>
        /// Picks the colour, section name and sub-section name under which a pad of a stack is
        /// written. Layer 1 maps three type names to colours 2, 3 and 6 with matching sub-sections.
        /// Layer 255 maps the same names to 12, 13 and 16. An unmatched type on either layer leaves
        /// colour 0 and an empty sub-section.
        /// </summary>
        private void GetPadSection(int layerNo, string typeName, out int color, out string section, out string subSection) {
            int num = 0;
            string sectionName = string.Empty;
            string subSectionName = string.Empty;
            if (layerNo == 1) {
                sectionName = StringTable.GetString(89584);
                if (typeName == StringTable.GetString(89596)) {
                    num = 2;
                    subSectionName = StringTable.GetString(89571);
                }
                else if (typeName == StringTable.GetString(89579)) {
                    num = 3;
                    subSectionName = StringTable.GetString(89556);
                }
                else if (typeName == StringTable.GetString(89565)) {
                    num = 6;
                    subSectionName = StringTable.GetString(89543);
                }
            }
            else if (layerNo == 255) {
                sectionName = StringTable.GetString(89537);
                if (typeName == StringTable.GetString(89596)) {
                    num = 12;
                    subSectionName = StringTable.GetString(89571);
                }
                else if (typeName == StringTable.GetString(89579)) {
                    num = 13;
                    subSectionName = StringTable.GetString(89556);
                }
                else if (typeName == StringTable.GetString(89565)) {
                    num = 16;
                    subSectionName = StringTable.GetString(89543);
                }
            }
            else if (layerNo > 1 && layerNo < 255) {
                Dictionary<(string, string, string), int> colors = _layerColors[layerNo];
                foreach ((string, string, string) key in colors.Keys) {
                    if (key.Item2.Equals(typeName)) {
                        num = colors[key];
                    }
                }
                sectionName = StringTable.GetString(89546);
                subSectionName = StringTable.GetString(89571);
            }
            else if (layerNo == -1) {
                num = 22;
                sectionName = StringTable.GetString(89406);
                subSectionName = "";
            }
            else {
                throw new Exception(StringTable.GetString(89401));
            }
            color = num;
            section = sectionName;
            subSection = subSectionName;
        }

        /// <summary>
        /// Registers a footprint clone as a component definition, or returns null when an identical
        /// one exists. Two footprints count as identical when the view name and the
        /// CreateHashPollEx v1 both match. The null result tells WriteComponents to write no second
        /// definition, while _componentKeys still maps the new footprint to the existing key.
        /// </summary>
        private ComponentRecord RegisterComponent(FootPrint p) {
            string viewName = p.ViewName(null, true);
            string footPrintName = p.GetFootPrintName(true);
            EntityHash hash = p.CreateHashPollEx();
            // The index is taken before the duplicate check. A footprint that returns null uses no
            // index, so indexes stay consecutive.
            int index = _components.Count + 1;
            string reference = p.GetAttributeValue(DefinitionedAttribute.Reference.ToString());
            // The reference attribute loses every match of a StringTable pattern and is then
            // stored as the record's Remark.
            reference = Regex.Replace(reference, StringTable.GetString(89362), "");
            int num = 0;
            // `num` counts the records with the same view name but a different shape. Example: a
            // view name X registered once gives key X; a second, different X gives num 1 and a
            // formatted key from X and 1; a third shape gives num 2.
            foreach (ComponentRecord record in _components.Values) {
                if (record.Reference == viewName) {
                    if (record.Hash.v1 == hash.v1) {
                        _componentKeys[p.ID] = record.Key;
                        return null;
                    }
                    num++;
                }
            }
            string key = viewName;
            if (num > 0) {
                key = string.Format(StringTable.GetString(89370), viewName, num);
            }
            ComponentRecord component = new ComponentRecord(index, key, viewName, footPrintName, reference, hash);
            _components[key] = component;
            _componentKeys[p.ID] = key;
            return component;
        }

        /// <summary>
        /// Returns the definition for a footprint ID, or null when the ID was never registered in
        /// this or an earlier core. WritePlacements skips null results.
        /// </summary>
        private ComponentRecord FindComponent(int id) {
            if (_componentKeys.ContainsKey(id)) {
                string key = _componentKeys[id];
                return _components[key];
            }
            return null;
        }

        /// <summary>
        /// Writes one line element with absolute coordinates: both endpoints get the current offset
        /// before conversion. The turret id has to come from _turrets so that it appears in the
        /// table WriteTurrets writes.
        /// </summary>
        private void WriteLine(SexpsParserNode p, long sx, long sy, long ex, long ey, int color, int turretNo) {
            SexpsParserNode sexpsParserNode = p.AddChild(StringTable.GetString(89345));
            sexpsParserNode.AddAttribute(StringTable.GetString(89358), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(89352), turretNo);
            sexpsParserNode.AddAttribute(StringTable.GetString(89471), (_offsetX + sx).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89446), (_offsetY + sy).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89453), (_offsetX + ex).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89430), (_offsetY + ey).Conversion(_unit));
        }

        /// <summary>
        /// Registers (or reuses) a turret for the converted thickness and writes the line with that
        /// turret's id.
        /// </summary>
        private void WriteLine(SexpsParserNode p, long sx, long sy, long ex, long ey, long thickness, int color) {
            PollExObjects.TurretItem turretItem = _turrets.Add(thickness.Conversion(_unit));
            WriteLine(p, sx, sy, ex, ey, color, turretItem.id);
        }

        /// <summary>
        /// Copies a line's endpoints and thickness into the pad-local line writer.
        /// </summary>
        private void WritePadLine(SexpsParserNode p, AbstractData data, int color) {
            WritePadLine(p, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedLineThickness, color);
        }

        /// <summary>
        /// Pad-local line: unlike WriteLine, no offset is added, because pad shapes are written
        /// relative to their stack or footprint origin.
        /// </summary>
        private void WritePadLine(SexpsParserNode p, long sx, long sy, long ex, long ey, long thickness, int color) {
            PollExObjects.TurretItem turretItem = _turrets.Add(thickness.Conversion(_unit));
            SexpsParserNode sexpsParserNode = p.AddChild(StringTable.GetString(89439));
            sexpsParserNode.AddAttribute(StringTable.GetString(89436), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(89414), turretItem.id);
            sexpsParserNode.AddAttribute(StringTable.GetString(89421), sx.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89268), sy.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89275), ex.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89252), ey.Conversion(_unit));
        }

        /// <summary>
        /// Writes an absolute arc: radius and thickness are converted, the angles go from internal
        /// units to degrees through Du2Degree, the direction is one of two StringTable words, and
        /// start, end and centre points get the offset.
        /// </summary>
        private void WriteArc(SexpsParserNode p, long radius, long startAngle, long endAngle, bool isClockwise, long sx, long sy, long ex, long ey, long cx, long cy, long thickness,
            int color) {
            PollExObjects.TurretItem turretItem = _turrets.Add(thickness.Conversion(_unit));
            SexpsParserNode sexpsParserNode = p.AddChild(StringTable.GetString(89261));
            sexpsParserNode.AddAttribute(StringTable.GetString(89258), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(89236), turretItem.id);
            sexpsParserNode.AddAttribute(StringTable.GetString(89243), radius.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89220), UnitConverterD.Du2Degree(startAngle));
            sexpsParserNode.AddAttribute(StringTable.GetString(89225), UnitConverterD.Du2Degree(endAngle));
            sexpsParserNode.AddAttribute(StringTable.GetString(89328), isClockwise ? StringTable.GetString(89314) : StringTable.GetString(89318), false);
            sexpsParserNode.AddAttribute(StringTable.GetString(89327), (_offsetX + sx).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89302), (_offsetY + sy).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89309), (_offsetX + ex).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89286), (_offsetY + ey).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89295), (_offsetX + cx).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89141), (_offsetY + cy).Conversion(_unit));
        }

        /// <summary>
        /// Pad-local twin of WriteArc: it uses other attribute names and no offset on the points.
        /// </summary>
        private void WritePadArc(SexpsParserNode p, long radius, long startAngle, long endAngle, bool isClockwise, long sx, long sy, long ex, long ey, long cx, long cy, long thickness,
            int color) {
            PollExObjects.TurretItem turretItem = _turrets.Add(thickness.Conversion(_unit));
            SexpsParserNode sexpsParserNode = p.AddChild(StringTable.GetString(89147));
            sexpsParserNode.AddAttribute(StringTable.GetString(89144), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(89122), turretItem.id);
            sexpsParserNode.AddAttribute(StringTable.GetString(89129), radius.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89106), UnitConverterD.Du2Degree(startAngle));
            sexpsParserNode.AddAttribute(StringTable.GetString(89095), UnitConverterD.Du2Degree(endAngle));
            sexpsParserNode.AddAttribute(StringTable.GetString(89102), isClockwise ? StringTable.GetString(89200) : StringTable.GetString(89204), false);
            sexpsParserNode.AddAttribute(StringTable.GetString(89213), sx.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89188), sy.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89195), ex.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89172), ey.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89181), cx.Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(89155), cy.Conversion(_unit));
        }

        /// <summary>
        /// Copies an arc's geometry into the pad-local arc writer.
        /// </summary>
        private void WritePadArc(SexpsParserNode p, AbstractData data, int color) {
            WritePadArc(p, data.SharedRadius, data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedPointX, data.SharedPointY, data.SharedLineThickness, color);
        }

        /// <summary>
        /// Writes a text element whose style comes from the text style registry. The angle written
        /// is `angle` plus the text's own angle, except for mirrored text at a non-right angle,
        /// where the text angle is subtracted. Example: a mirrored text at 45° with angle 0 is
        /// written at -45°. The position is the text point plus the global offset minus the
        /// offsetX/offsetY arguments.
        /// </summary>
        private void WriteText(SexpsParserNode p, AbstractData data, long offsetX, long offsetY, long angle, int color) {
            PollExObjects.TextStyleItem textStyleItem = _textStyles.Add(data.SharedFontName, 0, data.SharedTextSizeY, data.SharedTextSizeX, data.SharedTextPitch, data.SharedLineThickness);
            SexpsParserNode sexpsParserNode = p.AddChild(StringTable.GetString(89161));
            sexpsParserNode.AddAttribute(StringTable.GetString(90038), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(90032), textStyleItem.id);
            sexpsParserNode.AddAttribute(StringTable.GetString(90022), data.SharedText, true);
            // Mirrored text uses one flag value at 0° or 180° and at other non-right angles, and a
            // second value at 90° or 270°. Non-mirrored text uses a third value. The tests compare
            // the degree value exactly with 0, 90, 180 and 270.
            if (data.SharedMirror) {
                if (UnitConverterD.Du2Degree(data.SharedAngle) == 180.0 || UnitConverterD.Du2Degree(data.SharedAngle) == 0.0) {
                    sexpsParserNode.AddAttribute(StringTable.GetString(90016), UnitConverterD.Du2Degree(angle + data.SharedAngle));
                    sexpsParserNode.AddAttribute(StringTable.GetString(90026), StringTable.GetString(90003), false);
                }
                else if (UnitConverterD.Du2Degree(data.SharedAngle) == 90.0 || UnitConverterD.Du2Degree(data.SharedAngle) == 270.0) {
                    sexpsParserNode.AddAttribute(StringTable.GetString(90016), UnitConverterD.Du2Degree(angle + data.SharedAngle));
                    sexpsParserNode.AddAttribute(StringTable.GetString(90026), StringTable.GetString(90001), false);
                }
                else {
                    sexpsParserNode.AddAttribute(StringTable.GetString(90016), UnitConverterD.Du2Degree(angle - data.SharedAngle));
                    sexpsParserNode.AddAttribute(StringTable.GetString(90026), StringTable.GetString(90003), false);
                }
            }
            else {
                sexpsParserNode.AddAttribute(StringTable.GetString(90016), UnitConverterD.Du2Degree(angle + data.SharedAngle));
                sexpsParserNode.AddAttribute(StringTable.GetString(90026), StringTable.GetString(90015), false);
            }
            sexpsParserNode.AddAttribute(StringTable.GetString(89990), GetAlignNumber(data.SharedAlign).ToString(), false);
            sexpsParserNode.AddAttribute(StringTable.GetString(89992), (_offsetX + data.SharedPointX - offsetX).Conversion(_unit));
            sexpsParserNode.AddAttribute(StringTable.GetString(90100), (_offsetY + data.SharedPointY - offsetY).Conversion(_unit));
        }

        /// <summary>
        /// Plain text with no extra offset and no extra rotation.
        /// </summary>
        private void WriteText(SexpsParserNode p, AbstractData data, int color) {
            WriteText(p, data, 0L, 0L, 0L, color);
        }

        /// <summary>
        /// Builds the header section once; when the root already has a child, nothing is added. The
        /// unit written here is _core.Environment.Unit, not _unit. The timestamp uses the invariant
        /// culture, so its format does not depend on the machine's locale.
        /// </summary>
        private void WriteHeader(string filename) {
            if (_root.GetChildNb() > 0) {
                return;
            }
            SexpsParserNode sexpsParserNode = _root.AddChild(StringTable.GetString(90096));
            sexpsParserNode.AddChild(StringTable.GetString(90084)).AddAttribute(StringTable.GetString(90064), StringTable.GetString(90051), false);
            SexpsParserNode sexpsParserNode2 = sexpsParserNode.AddChild(StringTable.GetString(90049));
            sexpsParserNode2.AddAttribute(StringTable.GetString(89919), Renrano_.Message(LanguageMessages.String.ApplicationName).ToUpper(), false);
            sexpsParserNode2.AddAttribute(StringTable.GetString(89890), ApplicationPath.CurrentApplicationMajorVersion, false);
            sexpsParserNode2.AddAttribute(StringTable.GetString(89877), ApplicationPath.CurrentApplicationMinorVersion, false);
            sexpsParserNode.AddChild(StringTable.GetString(89880)).AddAttribute(StringTable.GetString(89859), _core.Environment.Unit, false);
            sexpsParserNode.AddChild(StringTable.GetString(89870)).AddAttribute(StringTable.GetString(89975), StringTable.GetString(89968), false);
            sexpsParserNode.AddChild(StringTable.GetString(89959)).AddAttribute(StringTable.GetString(89954), DateTime.Now.ToString(StringTable.GetString(89965), DateTimeFormatInfo.InvariantInfo), true);
            sexpsParserNode.AddChild(StringTable.GetString(89963)).AddAttribute(StringTable.GetString(89938), filename, true);
            sexpsParserNode.AddChild(StringTable.GetString(89945)).AddAttribute(StringTable.GetString(89921), StringTable.GetString(89929), false);
        }

        /// <summary>
        /// Writes the board outline and the layer stack for the current core. A core whose
        /// corrected outline is empty writes nothing at all, including no layer stack.
        /// </summary>
        private void WriteBoard() {
            using (CorrectBoardLine correctBoardLine = new CorrectBoardLine(_core)) {
                Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> closedBoardOutLineAsPathVertex = correctBoardLine.GetClosedBoardOutLineAsPathVertex();
                if (!closedBoardOutLineAsPathVertex.Type1.Any()) {
                    return;
                }
                // The board node comes from GetChild, while the extents and layer stack use
                // AddUniqueChild. A null result from AddUniqueChild skips the extents, and at the
                // end of the method it skips the layer stack.
                SexpsParserNode child = _root.GetChild(StringTable.GetString(89746));
                child.AddAttribute(StringTable.GetString(89756), 0.0);
                // The extents are the object area of the core in converted units: X, Y, X + Width
                // and Y + Height, without the global offset.
                RectangleL area = _core.DataManager.Objects.GetArea();
                SexpsParserNode sexpsParserNode = child.AddUniqueChild(StringTable.GetString(89742));
                if (sexpsParserNode != null) {
                    sexpsParserNode.AddAttribute(StringTable.GetString(89842), area.X.Conversion(_unit));
                    sexpsParserNode.AddAttribute(StringTable.GetString(89849), area.Y.Conversion(_unit));
                    sexpsParserNode.AddAttribute(StringTable.GetString(89824), (area.X + area.Width).Conversion(_unit));
                    sexpsParserNode.AddAttribute(StringTable.GetString(89814), (area.Y + area.Height).Conversion(_unit));
                }
                SexpsParserNode child2 = child.GetChild(StringTable.GetString(89820));
                child2.AddAttribute(StringTable.GetString(89798), "", true);
                SexpsParserNode sexpsParserNode2 = child.GetChild(StringTable.GetString(89792)).AddChild(StringTable.GetString(89651));
                sexpsParserNode2.AddAttribute(StringTable.GetString(89658), 21.0);
                List<AbstractPathVertex> outline = closedBoardOutLineAsPathVertex.Type1;
                // Each vertex is written together with its successor, and the last vertex wraps to
                // index 0 to close the loop. Example: four vertices give the edges 0→1, 1→2, 2→3
                // and 3→0.
                for (int i = 0; i < outline.Count; i++) {
                    WriteBoardVertex(sexpsParserNode2, outline[i], outline[(i + 1 == outline.Count) ? 0 : (i + 1)]);
                }
                // Each inner closed path becomes its own child of the outline node and is closed
                // in the same wrapping way.
                foreach (List<AbstractPathVertex> item in closedBoardOutLineAsPathVertex.Type2) {
                    SexpsParserNode sexpsParserNode6 = sexpsParserNode2.AddChild(StringTable.GetString(88511));
                    sexpsParserNode6.AddAttribute(StringTable.GetString(89658), 21.0);
                    for (int j = 0; j < item.Count; j++) {
                        WriteBoardVertex(sexpsParserNode6, item[j], item[(j + 1 == item.Count) ? 0 : (j + 1)]);
                    }
                }
                // A panel core, or a board whose section already has children, also attaches the
                // outline under that section together with the core's document number from
                // _documentNumbers.
                if (_core is IPanelDataCore || child2.GetChildNb() > 0) {
                    SexpsParserNode sexpsParserNode10 = child2.AddChild(StringTable.GetString(88506));
                    sexpsParserNode10.AddAttribute(StringTable.GetString(88481), _documentNumbers[_core.DocumentPath]);
                    sexpsParserNode10.AddChild(sexpsParserNode2);
                }
                int num = 1;
                SexpsParserNode sexpsParserNode11 = child.AddUniqueChild(StringTable.GetString(88468));
                if (sexpsParserNode11 == null) {
                    return;
                }
                // Physical layers other than -1 are numbered 1, 2, 3… in list order, and -1 is
                // written as -1. Example: layers [1, -1, 2, 255] are written as 1, -1, 2 and 3.
                // The thickness text uses the invariant culture.
                foreach (AbstractPhysicalLayer physicalLayer in _core.Environment.LayerSetting.PhysicalLayers) {
                    SexpsParserNode sexpsParserNode12 = sexpsParserNode11.AddChild(StringTable.GetString(88476));
                    sexpsParserNode12.AddAttribute(StringTable.GetString(88472), StringTable.GetString(88451), false);
                    sexpsParserNode12.AddAttribute(StringTable.GetString(88449), GetLayerColor(physicalLayer.SharedNo, StringTable.GetString(88564)));
                    sexpsParserNode12.AddAttribute(StringTable.GetString(89756), physicalLayer.SharedNo != -1 ? num++ : physicalLayer.SharedNo);
                    sexpsParserNode12.AddAttribute(StringTable.GetString(88571), physicalLayer.SharedMaterialName, false);
                    sexpsParserNode12.AddAttribute(StringTable.GetString(88552), "", true);
                    sexpsParserNode12.AddAttribute(StringTable.GetString(88517), physicalLayer.SharedThickness.Conversion(_unit).ToString(CultureInfo.InvariantCulture), false);
                }
            }
        }

        /// <summary>
        /// Turns one outline vertex into output with a zero-width turret and the fixed colour 21. A
        /// line vertex runs from its own start point to the next vertex's start point.
        /// </summary>
        private void WriteBoardVertex(SexpsParserNode node, AbstractPathVertex vertex, AbstractPathVertex next) {
            if (vertex is LinePathVertex) {
                SexpsParserNode line = node.AddChild(StringTable.GetString(89636));
                PollExObjects.TurretItem turretItem = _turrets.Add(0.0);
                line.AddAttribute(StringTable.GetString(89633), 21.0);
                line.AddAttribute(StringTable.GetString(89643), turretItem.id);
                line.AddAttribute(StringTable.GetString(89618), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89625), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89600), (_offsetX + next.SharedStartPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89609), (_offsetY + next.SharedStartPointY).Conversion(_unit));
            }
            else if (vertex is ArcPathVertex) {
                SexpsParserNode arc = node.AddChild(StringTable.GetString(89714));
                PollExObjects.TurretItem turretItem2 = _turrets.Add(0.0);
                arc.AddAttribute(StringTable.GetString(89633), 21.0);
                arc.AddAttribute(StringTable.GetString(89643), turretItem2.id);
                arc.AddAttribute(StringTable.GetString(89727), vertex.SharedRadius.Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89720), UnitConverterD.Du2Degree(vertex.SharedStartAngle));
                arc.AddAttribute(StringTable.GetString(89709), UnitConverterD.Du2Degree(vertex.SharedEndAngle));
                arc.AddAttribute(StringTable.GetString(89684), vertex.SharedIsClockwise ? StringTable.GetString(89670) : StringTable.GetString(89690), false);
                arc.AddAttribute(StringTable.GetString(89618), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89625), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89600), (_offsetX + vertex.SharedEndPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89609), (_offsetY + vertex.SharedEndPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89667), (_offsetX + vertex.SharedPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(89673), (_offsetY + vertex.SharedPointY).Conversion(_unit));
                SexpsParserNode line = node.AddChild(StringTable.GetString(89636));
                line.AddAttribute(StringTable.GetString(89633), 21.0);
                line.AddAttribute(StringTable.GetString(89643), turretItem2.id);
                line.AddAttribute(StringTable.GetString(89618), (_offsetX + vertex.SharedEndPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89625), (_offsetY + vertex.SharedEndPointY).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89600), (_offsetX + next.SharedStartPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(89609), (_offsetY + next.SharedStartPointY).Conversion(_unit));
            }
        }

        /// <summary>
        /// Builds _layerColors for the export and writes the colour definition section. A null
        /// AddUniqueChild result ends the method before anything is added, which matters on later
        /// cores: Dictionary.Add would throw for keys 1, 255 or 0 that already exist. Later cores
        /// therefore reuse the first core's table.
        /// </summary>
        private void WriteLayerColors() {
            SexpsParserNode sexpsParserNode = _root.AddUniqueChild(StringTable.GetString(88523));
            if (sexpsParserNode == null) {
                return;
            }
            // Layer 1 presets take colours 1–6, and the same six type names on layer 255 take
            // 11–16. RegisterLayerColor numbers new types after these, so the presets have to be
            // in place before the registration loop.
            Dictionary<(string, string, string), int> topColors = new Dictionary<(string, string, string), int>();
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88381), StringTable.GetString(88381)), 1);
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88356), StringTable.GetString(88356)), 2);
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88352), StringTable.GetString(88352)), 3);
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88361), StringTable.GetString(88361)), 4);
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88340), StringTable.GetString(88340)), 5);
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88346), StringTable.GetString(88346)), 6);
            _layerColors.Add(1, topColors);
            Dictionary<(string, string, string), int> bottomColors = new Dictionary<(string, string, string), int>();
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88381), StringTable.GetString(88381)), 11);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88356), StringTable.GetString(88356)), 12);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88352), StringTable.GetString(88352)), 13);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88361), StringTable.GetString(88361)), 14);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88340), StringTable.GetString(88340)), 15);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88346), StringTable.GetString(88346)), 16);
            _layerColors.Add(255, bottomColors);
            // Every editable layer of every physical layer except -1 is registered. Types already
            // among the presets are skipped by RegisterLayerColor.
            foreach (AbstractPhysicalLayer physicalLayer in _core.Environment.LayerSetting.PhysicalLayers) {
                if (physicalLayer.SharedNo == -1) {
                    continue;
                }
                foreach (EditableLayer layer in physicalLayer.SharedLayers) {
                    RegisterLayerColor(physicalLayer.SharedNo, physicalLayer.SharedName, layer.SharedName, layer.ViewName);
                }
            }
            // These entries are added after registration, so they fall outside the 1–10 and 11–20
            // ranges and take 201 and 211.
            topColors.Add((StringTable.GetString(88369), StringTable.GetString(88333), StringTable.GetString(88333)), 201);
            bottomColors.Add((StringTable.GetString(88324), StringTable.GetString(88333), StringTable.GetString(88333)), 211);
            // Key 0 collects non-physical layers: two presets at 21 and 22, then each other layer
            // at 23 + the current count. Example: the first extra layer gets 25 and the next gets
            // 26. A layer whose name matches the first preset is skipped, because adding it again
            // would repeat its type.
            Dictionary<(string, string, string), int> dictionary3 = new Dictionary<(string, string, string), int>
            {
                {
                    (StringTable.GetString(88436), StringTable.GetString(88446), StringTable.GetString(88446)),
                    21
                },
                {
                    (StringTable.GetString(88436), StringTable.GetString(88440), StringTable.GetString(88440)),
                    22
                }
            };
            foreach (EditableLayer layer in _core.Environment.LayerSetting.OtherLayer.Layers) {
                if (!(layer.SharedName == StringTable.GetString(88446))) {
                    dictionary3.Add((StringTable.GetString(88436), layer.SharedName, layer.ViewName), 23 + dictionary3.Count);
                }
            }
            _layerColors.Add(0, dictionary3);
            // Definitions are written in a fixed group order: layer 1 sorted by colour, inner
            // layers in enumeration order, layer 255 sorted, then key 0. `num` numbers the groups
            // 1, 2, 3… and is passed as the parts number.
            int num = 0;
            foreach (int layerNo in _layerColors.Keys) {
                if (layerNo == 1) {
                    num++;
                    WriteSortedColorDefinitions(sexpsParserNode, layerNo, num);
                }
            }
            foreach (int layerNo in _layerColors.Keys) {
                if (layerNo != 1 && layerNo != 255 && layerNo != 0) {
                    num++;
                    foreach (KeyValuePair<(string, string, string), int> item in _layerColors[layerNo]) {
                        WriteColorDefinition(sexpsParserNode, item.Value, layerNo, item.Key, num);
                    }
                }
            }
            foreach (int layerNo in _layerColors.Keys) {
                if (layerNo == 255) {
                    num++;
                    WriteSortedColorDefinitions(sexpsParserNode, layerNo, num);
                }
            }
            foreach (int layerNo in _layerColors.Keys) {
                if (layerNo == 0) {
                    num++;
                    foreach (KeyValuePair<(string, string, string), int> item in _layerColors[layerNo]) {
                        WriteColorDefinition(sexpsParserNode, item.Value, layerNo, item.Key, num);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one layer's definitions in ascending colour order. For each colour it looks up
        /// the key holding that value, keeping the last match when several keys share the value.
        /// Example: layer 1 holding 1–7 and 201 is written as 1…7, 201.
        /// </summary>
        private void WriteSortedColorDefinitions(SexpsParserNode node, int layerNo, int partsNo) {
            Dictionary<(string, string, string), int> colors = _layerColors[layerNo];
            List<int> list = colors.Values.ToList();
            list.Sort();
            (string, string, string) layerKey = default((string, string, string));
            foreach (int color in list) {
                foreach ((string, string, string) key in colors.Keys) {
                    if (colors[key] == color) {
                        layerKey = key;
                    }
                }
                WriteColorDefinition(node, color, layerNo, layerKey, partsNo);
            }
        }

        /// <summary>
        /// Only the type named by StringTable entry 88381, the first preset of each fixed table,
        /// counts as a stack node. Such a node gets the group's parts number and one pair of flag
        /// values; all other definitions get parts number 0. The label is built from the layer name
        /// and view name.
        /// </summary>
        private void WriteColorDefinition(SexpsParserNode node, int color, int layerNo, (string, string, string) layerKey, int partsNo) {
            bool isStackNode = layerKey.Item2 == StringTable.GetString(88381);
            SexpsParserNode sexpsParserNode = node.AddChild(StringTable.GetString(88418));
            sexpsParserNode.AddAttribute(StringTable.GetString(88430), color);
            sexpsParserNode.AddAttribute(StringTable.GetString(88401), layerNo);
            sexpsParserNode.AddAttribute(StringTable.GetString(88391), isStackNode ? partsNo : 0);
            sexpsParserNode.AddAttribute(StringTable.GetString(88393), string.Format(StringTable.GetString(88255), layerKey.Item1, layerKey.Item3), true);
            sexpsParserNode.AddAttribute(StringTable.GetString(88231), isStackNode ? StringTable.GetString(88235) : StringTable.GetString(88237), false);
            sexpsParserNode.AddAttribute(StringTable.GetString(88212), isStackNode ? "" : StringTable.GetString(88237), true);
            sexpsParserNode.AddAttribute(StringTable.GetString(88220), StringTable.GetString(88195), false);
            sexpsParserNode.AddAttribute(StringTable.GetString(88206), string.Format(StringTable.GetString(88255), layerKey.Item1, layerKey.Item3), true);
        }

        /// <summary>
        /// Writes every registered turret except the entry at index 0, which is removed first.
        /// RemoveAt needs at least one entry, and since this changes the registry, WriteTurrets can
        /// run only once per export.
        /// </summary>
        private void WriteTurrets() {
            SexpsParserNode node = _root.AddChild(StringTable.GetString(88310));
            _turrets.db.RemoveAt(0);
            foreach (PollExObjects.TurretItem item in _turrets.db) {
                SexpsParserNode sexpsParserNode = node.AddChild(StringTable.GetString(88315));
                sexpsParserNode.AddAttribute(StringTable.GetString(88295), item.id);
                sexpsParserNode.AddAttribute(StringTable.GetString(88299), item.WriteType(), false);
                sexpsParserNode.AddAttribute(StringTable.GetString(88272), item.inner_size);
                sexpsParserNode.AddAttribute(StringTable.GetString(88262), item.outer_size);
            }
        }

        /// <summary>
        /// Writes every registered text style. The font type picks between two StringTable words;
        /// every Add call here passes 0.
        /// </summary>
        private void WriteTextStyles() {
            SexpsParserNode sexpsParserNode = _root.AddChild(StringTable.GetString(88268));
            foreach (PollExObjects.TextStyleItem item in _textStyles.db) {
                SexpsParserNode sexpsParserNode2 = sexpsParserNode.AddChild(StringTable.GetString(88115));
                sexpsParserNode2.AddAttribute(StringTable.GetString(88126), item.id.ToString(), false);
                sexpsParserNode2.AddAttribute(StringTable.GetString(88100), item.name, true);
                sexpsParserNode2.AddAttribute(StringTable.GetString(88107), item.fonttype == 0 ? StringTable.GetString(88089) : StringTable.GetString(88082), false);
                sexpsParserNode2.AddAttribute(StringTable.GetString(88066), item.height.Conversion(_unit));
                sexpsParserNode2.AddAttribute(StringTable.GetString(88183), item.width.Conversion(_unit));
                sexpsParserNode2.AddAttribute(StringTable.GetString(88189), item.space.Conversion(_unit));
                sexpsParserNode2.AddAttribute(StringTable.GetString(88163), item.thickness.Conversion(_unit));
            }
        }

        /// <summary>
        /// Writes one pad as output elements at (x, y) with the given colour. Round and square
        /// shapes become a single flash of their diameter. Oblong, slot and rectangle shapes become
        /// a stroke. Anything else is traced as its closed clearance outline. x and y are not
        /// shifted by the global offset here, so callers that need absolute positions add it
        /// themselves.
        /// </summary>
        private void WritePadShape(SexpsParserNode p, AbstractData pad, int color, long x = 0L, long y = 0L) {
            if (pad is RoundPad || pad is RoundDrill) {
                PollExObjects.TurretItem turretItem = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_CIR, 0.0, pad.SharedDiameter.Conversion(_unit));
                WritePadFlash(p, turretItem, color, x, y);
                return;
            }
            if (pad is SquarePad || pad is SquareDrill) {
                PollExObjects.TurretItem turretItem = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, 0.0, pad.SharedDiameter.Conversion(_unit));
                WritePadFlash(p, turretItem, color, x, y);
                return;
            }
            if (pad is OblongPad || pad is SlotDrill) {
                WritePadStroke(p, pad, color, x, y, PollExObjects.TURRETTYPE.TURRETTYPE_CIR);
                return;
            }
            if (pad is RectanglePad || pad is RectangleDrill) {
                WritePadStroke(p, pad, color, x, y, PollExObjects.TURRETTYPE.TURRETTYPE_SQR);
                return;
            }
            // For a free-form pad a turret of its diameter is registered, although the outline
            // lines below use zero-width turrets.
            _turrets.Add(pad.SharedDiameter.Conversion(_unit));
            SexpsParserNode outline = p.AddChild(StringTable.GetString(88989));
            outline.AddAttribute(StringTable.GetString(88145), color);
            foreach (Vectors vectors in pad.GetClosedClearanceVectors(0, 0L)) {
                foreach (AbstractVector vector in vectors) {
                    if (vector is VectorLine) {
                        WritePadLine(outline, x + vector.SharedStartPointX, y + vector.SharedStartPointY, x + vector.SharedEndPointX, y + vector.SharedEndPointY, 0L, color);
                    }
                    else if (vector is VectorArc) {
                        // Arcs and circles are flattened into line segments. Clockwise ones are
                        // reversed before writing, so the segments run in the opposite order.
                        IEnumerable<DrawingObjectBuilder.LineSegment> segments = (vector as VectorArc).GetLineSegments();
                        if (vector.SharedIsClockwise) {
                            segments = Enumerable.Reverse(segments);
                        }
                        WritePadSegments(outline, segments, x, y, color);
                    }
                    else if (vector is VectorCircle) {
                        IEnumerable<DrawingObjectBuilder.LineSegment> segments = (vector as VectorCircle).GetLineSegments();
                        if (vector.SharedIsClockwise) {
                            segments = Enumerable.Reverse(segments);
                        }
                        WritePadSegments(outline, segments, x, y, color);
                    }
                }
            }
        }

        /// <summary>
        /// A flash places one turret at a point, the pad centre.
        /// </summary>
        private void WritePadFlash(SexpsParserNode p, PollExObjects.TurretItem turretItem, int color, long x, long y) {
            SexpsParserNode flash = p.AddChild(StringTable.GetString(88149));
            flash.AddAttribute(StringTable.GetString(88145), color);
            flash.AddAttribute(StringTable.GetString(88132), turretItem.id);
            flash.AddAttribute(StringTable.GetString(88136), x.Conversion(_unit));
            flash.AddAttribute(StringTable.GetString(89012), y.Conversion(_unit));
        }

        /// <summary>
        /// Draws an elongated pad as a stroke whose turret width is the shorter side. The stroke
        /// runs along the longer side for the difference of the two sides. Example: width 300 and
        /// height 100 give a turret of 100 and a stroke from x-100 to x+100. Equal sides take the
        /// second branch and give a zero-length stroke, and odd differences lose half a unit to
        /// integer division.
        /// </summary>
        private void WritePadStroke(SexpsParserNode p, AbstractData pad, int color, long x, long y, PollExObjects.TURRETTYPE turretType) {
            if (pad.SharedWidth > pad.SharedHeight) {
                PollExObjects.TurretItem turretItem = _turrets.Add(turretType, 0.0, pad.SharedHeight.Conversion(_unit));
                SexpsParserNode stroke = p.AddChild(StringTable.GetString(89008));
                stroke.AddAttribute(StringTable.GetString(88145), color);
                stroke.AddAttribute(StringTable.GetString(88132), turretItem.id);
                stroke.AddAttribute(StringTable.GetString(89021), (x - (pad.SharedWidth - pad.SharedHeight) / 2L).Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(88996), y.Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(89003), (x + (pad.SharedWidth - pad.SharedHeight) / 2L).Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(88980), y.Conversion(_unit));
            }
            else {
                PollExObjects.TurretItem turretItem = _turrets.Add(turretType, 0.0, pad.SharedWidth.Conversion(_unit));
                SexpsParserNode stroke = p.AddChild(StringTable.GetString(89008));
                stroke.AddAttribute(StringTable.GetString(88145), color);
                stroke.AddAttribute(StringTable.GetString(88132), turretItem.id);
                stroke.AddAttribute(StringTable.GetString(89021), x.Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(88996), (y - (pad.SharedHeight - pad.SharedWidth) / 2L).Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(89003), x.Conversion(_unit));
                stroke.AddAttribute(StringTable.GetString(88980), (y + (pad.SharedHeight - pad.SharedWidth) / 2L).Conversion(_unit));
            }
        }

        /// <summary>
        /// Skips segments whose two points are equal, so flattening never produces zero-length
        /// lines.
        /// </summary>
        private void WritePadSegments(SexpsParserNode node, IEnumerable<DrawingObjectBuilder.LineSegment> segments, long x, long y, int color) {
            foreach (DrawingObjectBuilder.LineSegment segment in segments) {
                if (!(segment.P1 == segment.P2)) {
                    WritePadLine(node, x + segment.P1.X, y + segment.P1.Y, x + segment.P2.X, y + segment.P2.Y, 0L, color);
                }
            }
        }

        /// <summary>
        /// Writes a stack's pads in list order and groups consecutive pads with the same section
        /// and sub-section under shared nodes. A new section node is created whenever the section
        /// differs from the previous pad's, so pads of one section that are not adjacent get
        /// separate nodes.
        /// </summary>
        private void WritePads(SexpsParserNode p, List<AbstractData> pads) {
            string section = string.Empty;
            string subSection = string.Empty;
            SexpsParserNode sectionNode = null;
            SexpsParserNode subSectionNode = null;
            string hash = string.Empty;
            foreach (AbstractData pad in pads) {
                string padSection = string.Empty;
                string padSubSection = string.Empty;
                int color;
                GetPadSection(pad.SharedLayer, pad.SharedLayerType, out color, out padSection, out padSubSection);
                // For this section the first pad creates the section and the sub-section and
                // records its hash. Later pads are compared with that first hash only. A pad with
                // a different hash gets a new coloured child under a node looked up by a second
                // name.
                if (padSection == StringTable.GetString(88965)) {
                    if (section != padSection) {
                        sectionNode = p.AddChild(padSection);
                        section = padSection;
                        subSectionNode = sectionNode.AddChild(padSubSection);
                        subSection = padSubSection;
                        hash = pad.CreateHashPollEx().v1;
                    }
                    else {
                        string padHash = pad.CreateHashPollEx().v1;
                        if (!hash.Equals(padHash)) {
                            sectionNode = p.GetChild(StringTable.GetString(88969));
                            subSectionNode = sectionNode.AddChild(StringTable.GetString(89086));
                            subSectionNode.AddAttribute(StringTable.GetString(89081), color);
                        }
                    }
                }
                else if (section != padSection) {
                    sectionNode = p.AddChild(padSection);
                    section = padSection;
                    // Pads of section 89068 are written straight into the section node, so no
                    // sub-section node is created for them.
                    if (padSection != StringTable.GetString(89068)) {
                        subSectionNode = sectionNode.AddChild(padSubSection);
                    }
                    subSection = padSubSection;
                }
                else if (subSection != padSubSection) {
                    if (padSection != StringTable.GetString(89068)) {
                        subSectionNode = sectionNode.AddChild(padSubSection);
                    }
                    subSection = padSubSection;
                }
                if (padSection == StringTable.GetString(89068)) {
                    WritePadShape(sectionNode, pad, color, 0L, 0L);
                }
                else {
                    WritePadShape(subSectionNode, pad, color, 0L, 0L);
                }
            }
        }

        /// <summary>
        /// Writes one table entry per registered pad stack. Each stack is cloned and moved to the
        /// origin, mirrored back when mirrored, then rotated by minus its angle. The pad shapes are
        /// therefore written in the stack's own unrotated frame, while placements and nets give
        /// position and angle separately.
        /// </summary>
        private void WritePadStacks() {
            SexpsParserNode node = _root.AddChild(StringTable.GetString(89047));
            foreach (KeyValuePair<string, Pair<PadStack, string>> item in _padStacks) {
                PadStack padStack = item.Value.Type1.Clone(false) as PadStack;
                padStack.Move(-padStack.SharedPointX, -padStack.SharedPointY);
                if (padStack.SharedMirror) {
                    padStack.Mirror(default(PointL), false, false);
                }
                padStack.Rotate(default(PointL), -padStack.Angle, false);
                List<AbstractData> allPads = padStack.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers());
                // A stack with no drawn pads is skipped. Its key was still handed out, so the keys
                // written can have gaps.
                if (allPads.Count == 0) {
                    continue;
                }
                SexpsParserNode sexpsParserNode = node.AddChild(StringTable.GetString(89050));
                sexpsParserNode.AddAttribute(StringTable.GetString(89030), item.Key, false);
                string comment = string.Format(StringTable.GetString(89024), item.Key);
                sexpsParserNode.AddAttribute(StringTable.GetString(89032), comment, false);
                // An SMD stack writes two fixed values. A through stack writes a drill turret id:
                // the diameter for RoundDrill, a DOU turret of width × height for SlotDrill, and
                // SQR turrets for square and rectangle drills. Any other drill type leaves id 0.
                if (padStack.GetLayerLength().IsSMD) {
                    sexpsParserNode.AddAttribute(StringTable.GetString(88880), StringTable.GetString(88888), false);
                    sexpsParserNode.AddAttribute(StringTable.GetString(88868), StringTable.GetString(88854), false);
                }
                else {
                    sexpsParserNode.AddAttribute(StringTable.GetString(88880), StringTable.GetString(88852), false);
                    if (padStack.SharedDrill != null) {
                        AbstractData drill = padStack.SharedDrill;
                        int num = 0;
                        if (drill.ItemType == PCBItemType.RoundDrill) {
                            num = _turrets.Add(drill.SharedDiameter.Conversion(_unit)).id;
                        }
                        else if (drill.ItemType == PCBItemType.SlotDrill) {
                            num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_DOU, drill.SharedWidth.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                        }
                        else if (drill.ItemType == PCBItemType.SquareDrill) {
                            num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, drill.SharedDiameter.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                        }
                        else if (drill.ItemType == PCBItemType.RectangleDrill) {
                            num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, drill.SharedDiameter.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                        }
                        sexpsParserNode.AddAttribute(StringTable.GetString(88868), num.ToString(), false);
                    }
                    else {
                        sexpsParserNode.AddAttribute(StringTable.GetString(88868), StringTable.GetString(88854), false);
                    }
                }
                sexpsParserNode.AddAttribute(StringTable.GetString(88848), padStack.SharedPlated ? StringTable.GetString(88847) : StringTable.GetString(88837), false);
                WritePads(sexpsParserNode, allPads);
            }
        }

        /// <summary>
        /// Via counterpart of WritePadStacks. Each via is normalised to the origin in the same way
        /// and skipped when it has no drawn pads. It adds a drill turret and writes start and end
        /// layer colours taken from GetLayerColor, which are 0 when a layer is not registered.
        /// </summary>
        private void WriteViaStacks() {
            SexpsParserNode node = _root.AddChild(StringTable.GetString(88842));
            foreach (KeyValuePair<string, Pair<ViaStack, string>> item in _viaStacks) {
                ViaStack viaStack = item.Value.Type1.Clone(false) as ViaStack;
                viaStack.Move(-viaStack.SharedPointX, -viaStack.SharedPointY);
                if (viaStack.SharedMirror) {
                    viaStack.Mirror(default(PointL), false, false);
                }
                viaStack.Rotate(default(PointL), -viaStack.Angle, false);
                List<AbstractData> allPads = viaStack.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers());
                if (allPads.Count == 0) {
                    continue;
                }
                SexpsParserNode sexpsParserNode = node.AddChild(StringTable.GetString(88946));
                sexpsParserNode.AddAttribute(StringTable.GetString(88958), item.Key, false);
                string comment = string.Format(StringTable.GetString(88952), item.Key);
                sexpsParserNode.AddAttribute(StringTable.GetString(88928), comment, false);
                sexpsParserNode.AddAttribute(StringTable.GetString(88936), StringTable.GetString(88912), false);
                if (viaStack.SharedDrill != null) {
                    AbstractData drill = viaStack.SharedDrill;
                    int num = 0;
                    // A round drill whose height and width differ is written as a DOU turret of
                    // width × height; an equal one uses the diameter alone.
                    if (drill.ItemType == PCBItemType.RoundDrill) {
                        if (drill.SharedHeight == drill.SharedWidth) {
                            num = _turrets.Add(drill.SharedDiameter.Conversion(_unit)).id;
                        }
                        else {
                            num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_DOU, drill.SharedWidth.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                        }
                    }
                    else if (drill.ItemType == PCBItemType.SquareDrill) {
                        num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, drill.SharedDiameter.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                    }
                    else if (drill.ItemType == PCBItemType.RectangleDrill) {
                        num = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, drill.SharedDiameter.Conversion(_unit), drill.SharedHeight.Conversion(_unit)).id;
                    }
                    sexpsParserNode.AddAttribute(StringTable.GetString(88921), num.ToString(), false);
                }
                else {
                    sexpsParserNode.AddAttribute(StringTable.GetString(88921), StringTable.GetString(88907), false);
                }
                sexpsParserNode.AddAttribute(StringTable.GetString(88905), viaStack.SharedPlated ? StringTable.GetString(88760) : StringTable.GetString(88766), false);
                LayerLength layerLength = viaStack.GetLayerLength();
                sexpsParserNode.AddAttribute(StringTable.GetString(88739), GetLayerColor(layerLength.Type1, StringTable.GetString(88733)));
                sexpsParserNode.AddAttribute(StringTable.GetString(88708), GetLayerColor(layerLength.Type2, StringTable.GetString(88733)));
                WritePads(sexpsParserNode, allPads);
            }
        }

        /// <summary>
        /// Writes one footprint-inner object on a layer colour. Colour 0 writes nothing. Colours 5
        /// and 15, the fifth presets of layers 1 and 255, accept only visible texts. Reference
        /// attributes are skipped because WritePlacements writes the reference label. Everything
        /// else goes to WriteObject in component mode.
        /// </summary>
        private void WriteComponentAttribute(SexpsParserNode p, AbstractData data, int color) {
            if (color == 0) {
                return;
            }
            if (color == 5 || color == 15) {
                if (data.ItemType.ToBitType() != PCBItemType.BitType.Text) {
                    return;
                }
                if (!data.GetAttributeVisible()) {
                    return;
                }
            }
            if (data.SharedAttribute == DefinitionedAttribute.Reference.ToString()) {
                return;
            }
            WriteObject(p, data, color, true);
        }

        /// <summary>
        /// Writes a footprint silk shape in local coordinates with the pad-level writers. A circle
        /// becomes a full arc that starts and ends at (cx + r, cy). A polygon is written as a
        /// separate coloured element under the parent node, not the outline node. Other item types
        /// produce nothing.
        /// </summary>
        private void WriteComponentShape(SexpsParserNode parent, SexpsParserNode node, AbstractData data, int color) {
            switch (data.ItemType.ToBitType()) {
                case PCBItemType.BitType.Line:
                    WritePadLine(node, data, color);
                    break;
                case PCBItemType.BitType.Rectangle: {
                    Rectangle rectangle = data as Rectangle;
                    foreach (DrawingObjectBuilder.LineSegment segment in rectangle.GetLineSegments()) {
                        WritePadLine(node, segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y, rectangle.SharedLineThickness, color);
                    }
                    break;
                }
                case PCBItemType.BitType.Circle:
                    WritePadArc(node, data.SharedRadius, data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise, data.SharedPointX + data.SharedRadius, data.SharedPointY, data.SharedPointX + data.SharedRadius, data.SharedPointY, data.SharedPointX, data.SharedPointY, data.SharedLineThickness, color);
                    break;
                case PCBItemType.BitType.Arc:
                    WritePadArc(node, data, color);
                    break;
                case PCBItemType.BitType.Polygon: {
                    Polygon polygon = data as Polygon;
                    SexpsParserNode reverse = parent.AddChild(StringTable.GetString(88816));
                    reverse.AddAttribute(StringTable.GetString(88824), color);
                    // Polygon edges pair each vertex with the next and wrap to index 0. A line
                    // vertex ends at the next vertex's start, and an arc vertex ends at the next
                    // vertex's end point.
                    for (int i = 0; i < polygon.SharedPathVertexes.Count; i++) {
                        AbstractPathVertex vertex = polygon.SharedPathVertexes[i];
                        AbstractPathVertex next = polygon.SharedPathVertexes[(i + 1 == polygon.SharedPathVertexes.Count) ? 0 : (i + 1)];
                        if (vertex is LinePathVertex) {
                            SexpsParserNode line = reverse.AddChild(StringTable.GetString(88811));
                            PollExObjects.TurretItem turretItem = _turrets.Add(polygon.SharedInnerlineThickness);
                            line.AddAttribute(StringTable.GetString(88808), color);
                            line.AddAttribute(StringTable.GetString(88786), turretItem.id);
                            line.AddAttribute(StringTable.GetString(88793), vertex.SharedStartPointX.Conversion(_unit));
                            line.AddAttribute(StringTable.GetString(88768), vertex.SharedStartPointY.Conversion(_unit));
                            line.AddAttribute(StringTable.GetString(88631), next.SharedStartPointX.Conversion(_unit));
                            line.AddAttribute(StringTable.GetString(88624), next.SharedStartPointY.Conversion(_unit));
                        }
                        else if (vertex is ArcPathVertex) {
                            SexpsParserNode arc = reverse.AddChild(StringTable.GetString(88633));
                            PollExObjects.TurretItem turretItem = _turrets.Add(polygon.SharedInnerlineThickness);
                            arc.AddAttribute(StringTable.GetString(88808), color);
                            arc.AddAttribute(StringTable.GetString(88786), turretItem.id);
                            arc.AddAttribute(StringTable.GetString(88614), vertex.SharedRadius.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88623), UnitConverterD.Du2Degree(vertex.SharedStartAngle));
                            arc.AddAttribute(StringTable.GetString(88596), UnitConverterD.Du2Degree(vertex.SharedEndAngle));
                            arc.AddAttribute(StringTable.GetString(88603), vertex.SharedIsClockwise ? StringTable.GetString(88589) : StringTable.GetString(88577), false);
                            arc.AddAttribute(StringTable.GetString(88793), vertex.SharedStartPointX.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88768), vertex.SharedStartPointY.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88631), next.SharedEndPointX.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88624), next.SharedEndPointY.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88586), vertex.SharedPointX.Conversion(_unit));
                            arc.AddAttribute(StringTable.GetString(88688), vertex.SharedPointY.Conversion(_unit));
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Writes one definition per distinct footprint of the current core. It fills
        /// _componentKeys and _padIndexes for the later sections. Each footprint is cloned and its
        /// position reset first, so pads, silk and attributes are written relative to the footprint
        /// origin.
        /// </summary>
        private void WriteComponents() {
            SexpsParserNode definitions = _root.GetChild(StringTable.GetString(88678));
            IEnumerable<AbstractData> footPrints = _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint);
            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null)) {
                using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, footPrints.Count())) {
                    foreach (FootPrint footPrint in footPrints.OfType<FootPrint>()) {
                        subClient.IncStep(1);
                        FootPrint clone = footPrint.Clone(false) as FootPrint;
                        clone.ResetFootprintPosition(true);
                        ComponentRecord component = RegisterComponent(clone);
                        // A null record means an identical definition already exists from this
                        // core or an earlier one, so nothing more is written for this footprint.
                        if (component == null) {
                            continue;
                        }
                        SexpsParserNode definition = definitions.AddChild(StringTable.GetString(88680));
                        definition.AddAttribute(StringTable.GetString(88659), component.Index.ToString(), false);
                        definition.AddAttribute(StringTable.GetString(88665), 0.0);
                        definition.AddAttribute(StringTable.GetString(88642), 0.0);
                        // The height comes from the original footprint, not from the repositioned
                        // clone.
                        definition.AddAttribute(StringTable.GetString(88651), footPrint.GetMaxHeight(true).Conversion(_unit));
                        SexpsParserNode information = definition.AddChild(StringTable.GetString(83379));
                        information.AddAttribute(StringTable.GetString(83390), component.Key, true);
                        information.AddAttribute(StringTable.GetString(83365), component.Reference, true);
                        information.AddAttribute(StringTable.GetString(83368), component.Value, true);
                        information.AddAttribute(StringTable.GetString(83356), component.Value, true);
                        information.AddAttribute(StringTable.GetString(83329), component.Value, true);
                        information.AddAttribute(StringTable.GetString(83444), StringTable.GetString(83448), false);
                        information.AddAttribute(StringTable.GetString(83426), component.Remark, true);
                        information.AddAttribute(StringTable.GetString(83410), StringTable.GetString(83395), false);
                        // Every PadStack pin is registered in _padIndexes, but the counter rises
                        // only for pins with drawn pads. Example: pins A (drawn), B (none) and C
                        // (drawn) get 1, 2 and 2. Dictionary.Add throws when two pins of one
                        // component share a pad number.
                        int padNumber = 1;
                        foreach (PadStack pin in clone.GetPins().OfType<PadStack>()) {
                            _padIndexes.Add(component.Key + StringTable.GetString(83406) + pin.PadNumber, padNumber);
                            if (pin.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers()).Count != 0) {
                                SexpsParserNode padNode = definition.AddChild(StringTable.GetString(83404));
                                string padStackKey = GetPadStackKey(pin);
                                padNode.AddAttribute(StringTable.GetString(83400), padNumber++);
                                padNode.AddAttribute(StringTable.GetString(83250), pin.PadNumber, false);
                                padNode.AddAttribute(StringTable.GetString(83258), "", true);
                                padNode.AddAttribute(StringTable.GetString(83246), StringTable.GetString(83222), false);
                                padNode.AddAttribute(StringTable.GetString(83224), padStackKey, false);
                                // The pad angle is the footprint angle minus the pin angle,
                                // converted to degrees.
                                padNode.AddAttribute(StringTable.GetString(83210), UnitConverterD.Du2Degree(clone.SharedAngle - pin.SharedAngle));
                                padNode.AddAttribute(StringTable.GetString(83316), StringTable.GetString(83323), false);
                                padNode.AddAttribute(StringTable.GetString(83321), pin.SharedPointX.Conversion(_unit));
                                padNode.AddAttribute(StringTable.GetString(83301), pin.SharedPointY.Conversion(_unit));
                            }
                        }
                        SexpsParserNode silk = definition.AddChild(StringTable.GetString(83297));
                        SexpsParserNode outline = silk.AddChild(StringTable.GetString(83286));
                        // Silk shapes come from layer 1 with colour 4 and from layer 255 with
                        // colour 14. The outline node gets the colour attribute once per item. An
                        // outline that receives no children is removed again.
                        foreach (AbstractData item in clone.SharedInnerObjects.GetLayerObjects(1, StringTable.GetString(83293))) {
                            outline.AddAttribute(StringTable.GetString(83288), 4.0);
                            WriteComponentShape(silk, outline, item, 4);
                        }
                        foreach (AbstractData item in clone.SharedInnerObjects.GetLayerObjects(255, StringTable.GetString(83293))) {
                            outline.AddAttribute(StringTable.GetString(83288), 14.0);
                            WriteComponentShape(silk, outline, item, 14);
                        }
                        if (!outline.children.Any()) {
                            silk.children.Remove(outline);
                        }
                        // Silk pads of each pin are written in footprint-local coordinates, and
                        // each one takes its colour from its own layer.
                        foreach (PadStack pin in clone.GetPins().OfType<PadStack>()) {
                            foreach (AbstractData pad in pin.GetAllSilkPads(_core.Environment.LayerSetting.GetPhysicalLayers())) {
                                WritePadShape(silk, pad, GetLayerColor(pad.SharedLayer, StringTable.GetString(83293)), 0L, 0L);
                            }
                        }
                        SexpsParserNode others = definition.AddChild(StringTable.GetString(83275));
                        foreach (AbstractData copper in clone.SharedInnerObjects.ObjectTypeObjects(PCBItemType.DynamicCopper)) {
                            // A grid-meshed copper is written as its mesh lines only, and the
                            // loop moves on to the next copper of this footprint.
                            if (copper.SharedUseMesh && copper.SharedPlaneFilledType == PlaneFilledType.Grid) {
                                // Copper whose net is a key of this core's net chunks is left out
                                // of the definition.
                                if (_netChunks.Keys.ToList().IndexOf(copper.SharedDisplayNetName) != -1) {
                                    continue;
                                }
                                int meshColor = GetLayerColor(copper.SharedLayer, StringTable.GetString(83123));
                                if (meshColor == 0) {
                                    continue;
                                }
                                WriteMeshLines(others, copper, meshColor);
                                continue;
                            }
                            // Each filling or static copper becomes a coloured fill built from its
                            // thickness vectors: the outer path from Type1, then one hole node per
                            // closed path in Type2. A shape that is neither kind is skipped.
                            foreach (AbstractData shape in ((DynamicCopper)copper).GetFillingAndStaticCoppersForExport()) {
                                if (_netChunks.Keys.ToList().IndexOf(shape.SharedDisplayNetName) != -1) {
                                    continue;
                                }
                                int color = GetLayerColor(shape.SharedLayer, StringTable.GetString(83123));
                                if (color == 0) {
                                    continue;
                                }
                                SexpsParserNode fill = others.AddChild(StringTable.GetString(83130));
                                fill.AddAttribute(StringTable.GetString(83106), color);
                                VectorsSet vectorsSet = null;
                                if (shape is FillingShape) {
                                    vectorsSet = (shape as FillingShape).GetThicknessVectorsSet(false, true);
                                }
                                else if (shape is StaticCopper) {
                                    vectorsSet = (shape as StaticCopper).GetThicknessVectorsSet(false);
                                }
                                else {
                                    continue;
                                }
                                foreach (AbstractVector vector in vectorsSet.Type1) {
                                    WriteComponentFillVector(fill, vector, color);
                                }
                                foreach (Vectors hole in vectorsSet.Type2) {
                                    SexpsParserNode holeNode = fill.AddChild(StringTable.GetString(82976));
                                    holeNode.AddAttribute(StringTable.GetString(83106), color);
                                    SexpsParserNode holeFill = holeNode.AddChild(StringTable.GetString(83130));
                                    holeFill.AddAttribute(StringTable.GetString(83106), color);
                                    foreach (AbstractVector vector in hole) {
                                        if (vector is VectorLine || vector is VectorArc || vector is VectorCircle) {
                                            // Each line, arc or circle of a hole registers a
                                            // turret of the shape's inner-line thickness. The hole
                                            // vectors themselves are written with width 0.
                                            _turrets.Add(shape.SharedInnerlineThickness.Conversion(_unit));
                                        }
                                        WriteComponentFillVector(holeFill, vector, color);
                                    }
                                }
                            }
                        }
                        // Inner objects of every layer and type present on the board, except one
                        // type, are written as attributes. For the colour lookup one type name is
                        // swapped for another; every other type is looked up as it is.
                        foreach (KeyValuePair<int, Dictionary<string, IList<AbstractData>>> layerObject in _core.DataManager.Objects.LayerObjects) {
                            foreach (KeyValuePair<string, IList<AbstractData>> item in layerObject.Value) {
                                if (item.Key.Equals(StringTable.GetString(82987))) {
                                    continue;
                                }
                                foreach (AbstractData innerObject in clone.SharedInnerObjects.GetLayerObjects(layerObject.Key, item.Key)) {
                                    WriteComponentAttribute(others, innerObject, GetLayerColor(layerObject.Key, item.Key.Equals(StringTable.GetString(83293)) ? StringTable.GetString(82965) : item.Key));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a grid copper's fill objects as lines with their own thickness. Arcs and circles
        /// are flattened into segments and zero-length segments are dropped. Other fill types
        /// produce nothing.
        /// </summary>
        private void WriteMeshLines(SexpsParserNode node, AbstractData copper, int color) {
            foreach (AbstractData fill in (copper as DynamicCopper).GetFillObjects()) {
                if (fill.ItemType == PCBItemType.Line) {
                    WriteLine(node, fill.SharedStartPointX, fill.SharedStartPointY, fill.SharedEndPointX, fill.SharedEndPointY, fill.SharedLineThickness, color);
                }
                else if (fill.ItemType == PCBItemType.Arc || fill.ItemType == PCBItemType.Circle) {
                    DrawingObjectBuilder.LineSegment[] segments;
                    if (fill.ItemType == PCBItemType.Arc) {
                        segments = (fill as Arc).GetLineSegments();
                    }
                    else {
                        segments = (fill as Circle).GetLineSegments();
                    }
                    foreach (DrawingObjectBuilder.LineSegment segment in segments) {
                        if (!(segment.P1 == segment.P2)) {
                            WriteLine(node, segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y, fill.SharedLineThickness, color);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one fill-boundary vector at width 0 with the global offset. A circle is written
        /// as an arc node using its start, end, centre and angles; other vector types produce
        /// nothing.
        /// </summary>
        private void WriteComponentFillVector(SexpsParserNode node, AbstractVector vector, int color) {
            if (vector is VectorLine) {
                SexpsParserNode line = node.AddChild(StringTable.GetString(83093));
                line.AddAttribute(StringTable.GetString(83090), color);
                line.AddAttribute(StringTable.GetString(83100), 0.0);
                line.AddAttribute(StringTable.GetString(83075), (_offsetX + vector.SharedStartPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(83082), (_offsetY + vector.SharedStartPointY).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(83185), (_offsetX + vector.SharedEndPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(83194), (_offsetY + vector.SharedEndPointY).Conversion(_unit));
            }
            else if (vector is VectorArc || vector is VectorCircle) {
                SexpsParserNode arc = node.AddChild(StringTable.GetString(83171));
                arc.AddAttribute(StringTable.GetString(83090), color);
                arc.AddAttribute(StringTable.GetString(83100), 0.0);
                arc.AddAttribute(StringTable.GetString(83168), vector.SharedRadius.Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83177), UnitConverterD.Du2Degree(vector.SharedStartAngle));
                arc.AddAttribute(StringTable.GetString(83166), UnitConverterD.Du2Degree(vector.SharedEndAngle));
                arc.AddAttribute(StringTable.GetString(83141), vector.SharedIsClockwise ? StringTable.GetString(82999) : StringTable.GetString(83147), false);
                arc.AddAttribute(StringTable.GetString(83075), (_offsetX + vector.SharedStartPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83082), (_offsetY + vector.SharedStartPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83185), (_offsetX + vector.SharedEndPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83194), (_offsetY + vector.SharedEndPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82996), (_offsetX + vector.SharedPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83002), (_offsetY + vector.SharedPointY).Conversion(_unit));
            }
        }

        /// <summary>
        /// Writes one placement per footprint that has a definition, duplicates included through
        /// _componentKeys. The element carries the definition index, the reference (prefixed on
        /// later cores), a mirror flag, the offset position and the angle under two attribute
        /// names.
        /// </summary>
        private void WritePlacements(SexpsParserNode p) {
            SexpsParserNode placement = p.GetChild(StringTable.GetString(82971));
            placement.AddAttribute(StringTable.GetString(82944), StringTable.GetString(83058), false);
            foreach (FootPrint footPrint in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>()) {
                ComponentRecord component = FindComponent(footPrint.ID);
                if (component == null) {
                    continue;
                }
                string boardinfo_refdes = _panelIndex == 0 ? footPrint.Reference : string.Format(StringTable.GetString(83065), _panelIndex, footPrint.Reference);
                SexpsParserNode sexpsParserNode = placement.AddChild(StringTable.GetString(83041));
                sexpsParserNode.AddAttribute(StringTable.GetString(83053), component.Index.ToString(), false);
                sexpsParserNode.AddAttribute(StringTable.GetString(83027), boardinfo_refdes, true);
                sexpsParserNode.AddAttribute(StringTable.GetString(83013), footPrint.SharedMirror ? StringTable.GetString(83893) : StringTable.GetString(83017), false);
                sexpsParserNode.AddAttribute(StringTable.GetString(83902), (_offsetX + footPrint.SharedPointX).Conversion(_unit));
                sexpsParserNode.AddAttribute(StringTable.GetString(83898), (_offsetY + footPrint.SharedPointY).Conversion(_unit));
                sexpsParserNode.AddAttribute(StringTable.GetString(83878), UnitConverterD.Du2Degree(footPrint.SharedAngle));
                sexpsParserNode.AddAttribute(StringTable.GetString(83872), UnitConverterD.Du2Degree(footPrint.SharedAngle));
                // Among the reference-attribute texts, the first one on the footprint's own layer
                // with the matching layer type becomes the placement's reference label. Every
                // other reference text is written as an ordinary coloured text child.
                if (footPrint.SharedReferenceVisible) {
                    AbstractData abstractData = null;
                    List<AbstractData> list = new List<AbstractData>();
                    foreach (AbstractData attributeText in footPrint.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AttributeText)) {
                        if (!(attributeText.SharedAttribute != DefinitionedAttribute.Reference.ToString())) {
                            if (abstractData == null && attributeText.SharedLayer == footPrint.SharedLayer && attributeText.SharedLayerType == StringTable.GetString(83862)) {
                                abstractData = attributeText;
                            }
                            else {
                                list.Add(attributeText);
                            }
                        }
                    }
                    if (abstractData != null) {
                        PollExObjects.TextStyleItem textStyleItem = _textStyles.Add(abstractData.SharedFontName, 0, abstractData.SharedTextSizeY, abstractData.SharedTextSizeX, abstractData.SharedTextPitch, abstractData.SharedLineThickness);
                        SexpsParserNode sexpsParserNode2 = sexpsParserNode.AddChild(StringTable.GetString(83857));
                        sexpsParserNode2.AddAttribute(StringTable.GetString(83865), textStyleItem.id);
                        sexpsParserNode2.AddAttribute(StringTable.GetString(83855), abstractData.EnableText, true);
                        // The label's angle follows the same mirror rules as WriteText, without an
                        // extra rotation: mirrored text at a non-right angle is written with the
                        // negated angle.
                        if (abstractData.SharedMirror) {
                            if (UnitConverterD.Du2Degree(abstractData.SharedAngle) == 180.0 || UnitConverterD.Du2Degree(abstractData.SharedAngle) == 0.0) {
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83878), UnitConverterD.Du2Degree(abstractData.SharedAngle));
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83848), StringTable.GetString(83953), false);
                            }
                            else if (UnitConverterD.Du2Degree(abstractData.SharedAngle) == 90.0 || UnitConverterD.Du2Degree(abstractData.SharedAngle) == 270.0) {
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83878), UnitConverterD.Du2Degree(abstractData.SharedAngle));
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83848), StringTable.GetString(83967), false);
                            }
                            else {
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83878), -UnitConverterD.Du2Degree(abstractData.SharedAngle));
                                sexpsParserNode2.AddAttribute(StringTable.GetString(83848), StringTable.GetString(83953), false);
                            }
                        }
                        else {
                            sexpsParserNode2.AddAttribute(StringTable.GetString(83878), UnitConverterD.Du2Degree(abstractData.SharedAngle));
                            sexpsParserNode2.AddAttribute(StringTable.GetString(83848), StringTable.GetString(83965), false);
                        }
                        sexpsParserNode2.AddAttribute(StringTable.GetString(83902), (_offsetX + abstractData.SharedPointX).Conversion(_unit));
                        sexpsParserNode2.AddAttribute(StringTable.GetString(83898), (_offsetY + abstractData.SharedPointY).Conversion(_unit));
                        sexpsParserNode2.AddAttribute(StringTable.GetString(83940), GetAlignNumber(abstractData.SharedAlign).ToString(), false);
                    }
                    foreach (AbstractData item2 in list) {
                        SexpsParserNode node = sexpsParserNode.AddChild(StringTable.GetString(83926));
                        int videocoulor = GetLayerColor(item2.SharedLayer, item2.SharedLayerType.Equals(StringTable.GetString(83862)) ? StringTable.GetString(83933) : item2.SharedLayerType);
                        WriteText(node, item2, videocoulor);
                    }
                }
                // Placement pins are numbered 1, 2, 3… over all PadStack pins, whether they draw
                // pads or not. Each pin gets one flag attribute per physical layer.
                int padNumber = 1;
                foreach (PadStack pin in footPrint.GetPins().OfType<PadStack>()) {
                    SexpsParserNode sexpsParserNode3 = sexpsParserNode.AddChild(StringTable.GetString(83907));
                    sexpsParserNode3.AddAttribute(StringTable.GetString(83915), padNumber++);
                    WriteLayerFlags(sexpsParserNode3, pin, StringTable.GetString(83765), StringTable.GetString(83747), StringTable.GetString(83759), StringTable.GetString(83755));
                }
            }
        }

        /// <summary>
        /// Writes one attribute per physical layer except -1, named prefix + 0, prefix + 1 and so
        /// on. A layer with no pad of this stack gets notWriteable. Layers 1 and 255 with a pad get
        /// writeable. An inner layer gets writeable when its first pad's hash matches the reference
        /// hash or no reference exists yet, and underWriteable otherwise.
        /// </summary>
        private void WriteLayerFlags(SexpsParserNode node, PadStack padStack, string prefix, string writeable, string underWriteable, string notWriteable) {
            int num = 0;
            string text = string.Empty;
            List<AbstractData> allPads = padStack.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers());
            foreach (AbstractPhysicalLayer physicalLayer in _core.Environment.LayerSetting.PhysicalLayers) {
                if (physicalLayer.SharedNo == -1) {
                    continue;
                }
                bool flag = false;
                string text2 = string.Empty;
                foreach (AbstractData pad in allPads) {
                    if (pad.SharedLayer == physicalLayer.SharedNo) {
                        flag = true;
                        if (physicalLayer.SharedNo <= 1 || physicalLayer.SharedNo >= 255) {
                            break;
                        }
                        // Only inner layers produce a hash, so the reference is the hash of the
                        // first inner layer that has a pad. Example: inner layers 2 and 3 with
                        // pads whose hashes differ make layer 2 writeable and layer 3
                        // underWriteable.
                        text2 = pad.CreateHashPollEx().v1;
                        break;
                    }
                }
                if (text.Equals(string.Empty)) {
                    text = text2;
                }
                if (flag) {
                    if (physicalLayer.SharedNo == 1 || physicalLayer.SharedNo == 255) {
                        node.AddAttribute(prefix + num++, writeable, false);
                    }
                    else if (text.Equals(string.Empty) || text2.Equals(text)) {
                        node.AddAttribute(prefix + num++, writeable, false);
                    }
                    else {
                        node.AddAttribute(prefix + num++, underWriteable, false);
                    }
                }
                else {
                    node.AddAttribute(prefix + num++, notWriteable, false);
                }
            }
        }

        /// <summary>
        /// Writes one connection per net key of this core and, under it, one entry per pin. The
        /// pin's reference is mapped to a component key through the first footprint with an equal
        /// SharedReference. When that key is found, the entry gets the definition pad index;
        /// otherwise it gets the raw pin number.
        /// </summary>
        private void WritePinConnections(SexpsParserNode p) {
            SexpsParserNode sexpsParserNode = p.GetChild(StringTable.GetString(83735));
            foreach (string key in _netChunks.Keys) {
                SexpsParserNode sexpsParserNode2 = sexpsParserNode.AddChild(StringTable.GetString(83743));
                string packID = (_panelIndex == 0) ? key : string.Format(StringTable.GetString(83739), _panelIndex, key);
                sexpsParserNode2.AddAttribute(StringTable.GetString(83715), packID, true);
                sexpsParserNode2.AddAttribute(StringTable.GetString(83723), StringTable.GetString(83827), false);
                foreach (Netlist.Pin item in _netChunks[key]) {
                    SexpsParserNode sexpsParserNode3 = sexpsParserNode2.AddChild(StringTable.GetString(83836));
                    string mountID = (_panelIndex == 0) ? item.Parent.Reference : string.Format(StringTable.GetString(83739), _panelIndex, item.Parent.Reference);
                    sexpsParserNode3.AddAttribute(StringTable.GetString(83832), mountID, true);
                    string text = "";
                    foreach (FootPrint item2 in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>()) {
                        if (item2.SharedReference.Equals(item.Parent.Reference)) {
                            text = _componentKeys[item2.ID];
                            break;
                        }
                    }
                    if (String_.IsEmpty(text)) {
                        sexpsParserNode3.AddAttribute(StringTable.GetString(83818), item.No, false);
                        continue;
                    }
                    string key2 = text + StringTable.GetString(83796) + item.No;
                    // The index lookup needs WriteComponents to have registered this component key
                    // together with the pin number; a missing key throws.
                    sexpsParserNode3.AddAttribute(StringTable.GetString(83818), _padIndexes[key2]);
                }
            }
        }

        /// <summary>
        /// Placements and pin connections share one parts node, and placements are written first.
        /// </summary>
        private void WriteParts() {
            SexpsParserNode node = _root.GetChild(StringTable.GetString(83794));
            WritePlacements(node);
            WritePinConnections(node);
        }

        /// <summary>
        /// Writes one net element per distinct net name of the data dictionary, skipping dummy or
        /// empty nets. The empty name is always included because the set starts with it. Each net
        /// collects its pins, routes, stacks and coppers; pins are written only for names that also
        /// appear in this core's net chunks.
        /// </summary>
        private void WriteNets() {
            SexpsParserNode nets = _root.GetChild(StringTable.GetString(83791));
            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null)) {
                using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, _netChunks.Keys.Count())) {
                    HashSet<string> netNames = new HashSet<string> { string.Empty };
                    foreach (string name in (_core.DataManager.DataDictionary as DataDictionary).GetSortedNetNames()) {
                        if (!String_.IsDummyNetOrEmptyNet(name)) {
                            netNames.Add(name);
                        }
                    }
                    foreach (string netName in netNames) {
                        subClient.IncStep(1);
                        SexpsParserNode netNode = nets.AddChild(StringTable.GetString(83785));
                        // On later cores the net name is prefixed with the core index, so equal
                        // net names from different cores stay distinct.
                        string displayName = _panelIndex == 0 ? netName : string.Format(StringTable.GetString(83636), _panelIndex, netName);
                        netNode.AddAttribute(StringTable.GetString(83644), displayName, true);
                        if (_netChunks.ContainsKey(netName)) {
                            WriteNetPins(netNode, netName);
                        }
                        WriteNetRoutes(netNode, netName);
                        WriteNetStacks(netNode, netName);
                        WriteNetCoppers(netNode, netName);
                    }
                }
            }
        }

        /// <summary>
        /// For each pin in the chunk it searches footprints with the same Reference and then their
        /// pads with the same net name and pin number. A match becomes a pin element with the
        /// mirror side, the prefixed reference, the definition pad index and the offset position.
        /// The cost grows with pins × footprints × pads.
        /// </summary>
        private void WriteNetPins(SexpsParserNode netNode, string netName) {
            foreach (Netlist.Pin pin in _netChunks[netName]) {
                foreach (FootPrint footPrint in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>()) {
                    if (footPrint.Reference != pin.Parent.Reference) {
                        continue;
                    }
                    foreach (PadStack padStack in footPrint.GetPins().OfType<PadStack>()) {
                        if (padStack.NetName != netName || padStack.SharedPinNo != pin.No) {
                            continue;
                        }
                        string reference = _panelIndex == 0 ? footPrint.SharedReference : string.Format(StringTable.GetString(83636), _panelIndex, footPrint.SharedReference);
                        SexpsParserNode pinNode = netNode.AddChild(StringTable.GetString(83620));
                        pinNode.AddAttribute(StringTable.GetString(83616), footPrint.SharedMirror ? StringTable.GetString(83601) : StringTable.GetString(83605), false);
                        pinNode.AddAttribute(StringTable.GetString(83610), reference, true);
                        pinNode.AddAttribute(StringTable.GetString(83584), _padIndexes[_componentKeys[footPrint.ID] + StringTable.GetString(83702) + pin.No]);
                        // This attribute gets the same value that GetTearDropValue returns when
                        // tear drops are disabled.
                        pinNode.AddAttribute(StringTable.GetString(83700), StringTable.GetString(83686), false);
                        pinNode.AddAttribute(StringTable.GetString(83681), (_offsetX + padStack.SharedPointX).Conversion(_unit));
                        pinNode.AddAttribute(StringTable.GetString(83693), (_offsetY + padStack.SharedPointY).Conversion(_unit));
                    }
                }
            }
        }

        /// <summary>
        /// Writes every copper path of one net on its layer's colour: straight routes, arc routes,
        /// poly-route segments, tear drops and thermal lines.
        /// </summary>
        private void WriteNetRoutes(SexpsParserNode netNode, string netName) {
            foreach (AbstractData route in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.Route)) {
                if (route.SharedDisplayNetName == netName) {
                    WriteLine(netNode, route.SharedStartPointX, route.SharedStartPointY, route.SharedEndPointX, route.SharedEndPointY, route.SharedLineThickness, GetLayerColor(route.SharedLayer, StringTable.GetString(83689)));
                }
            }
            foreach (AbstractData arcRoute in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.ArcRoute)) {
                if (arcRoute.SharedDisplayNetName == netName) {
                    WriteArc(netNode, arcRoute.SharedRadius, arcRoute.SharedStartAngle, arcRoute.SharedEndAngle, arcRoute.SharedIsClockwise, arcRoute.SharedStartPointX, arcRoute.SharedStartPointY, arcRoute.SharedEndPointX, arcRoute.SharedEndPointY, arcRoute.SharedPointX, arcRoute.SharedPointY, arcRoute.SharedLineThickness, GetLayerColor(arcRoute.SharedLayer, StringTable.GetString(83689)));
                }
            }
            // Poly routes need at least two X and two Y points. Consecutive points form segments,
            // so four points give three lines, each with a square turret of the route thickness.
            foreach (AbstractData polyRoute in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.PolyRoute)) {
                if (polyRoute.SharedDisplayNetName != netName || polyRoute.SharedPointXs.Count < 2 || polyRoute.SharedPointYs.Count < 2) {
                    continue;
                }
                for (int i = 0; i < polyRoute.SharedPointXs.Count - 1; i++) {
                    long sx = polyRoute.SharedPointXs[i];
                    long sy = polyRoute.SharedPointYs[i];
                    long ex = polyRoute.SharedPointXs[i + 1];
                    long ey = polyRoute.SharedPointYs[i + 1];
                    PollExObjects.TurretItem turretItem = _turrets.Add(PollExObjects.TURRETTYPE.TURRETTYPE_SQR, 0.0, polyRoute.SharedLineThickness.Conversion(_unit));
                    WriteLine(netNode, sx, sy, ex, ey, GetLayerColor(polyRoute.SharedLayer, StringTable.GetString(83689)), turretItem.id);
                }
            }
            foreach (AbstractData taper in _core.DataManager.TaperObjects.Values) {
                if (taper.SharedDisplayNetName != netName) {
                    continue;
                }
                // A tear drop writes its two edge objects and its fill objects under one coloured
                // node. Only route and arc-route items produce output, each with the colour of its
                // own layer.
                TearDrop tearDrop = taper as TearDrop;
                List<AbstractData> objects = new List<AbstractData> { tearDrop.EdgeObject1, tearDrop.EdgeObject2 };
                objects.AddRange(tearDrop.FillObjects);
                SexpsParserNode tearDropNode = netNode.AddChild(StringTable.GetString(83664));
                int color = GetLayerColor(tearDrop.SharedLayer, StringTable.GetString(83689));
                tearDropNode.AddAttribute(StringTable.GetString(83655), color);
                foreach (AbstractData item in objects) {
                    switch (item.ItemType.ToBitType()) {
                        case PCBItemType.BitType.Route:
                            WriteLine(tearDropNode, item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY, item.SharedLineThickness, GetLayerColor(item.SharedLayer, StringTable.GetString(83689)));
                            break;
                        case PCBItemType.BitType.ArcRoute:
                            WriteArc(tearDropNode, item.SharedRadius, item.SharedStartAngle, item.SharedEndAngle, item.SharedIsClockwise, item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY, item.SharedPointX, item.SharedPointY, item.SharedLineThickness, GetLayerColor(item.SharedLayer, StringTable.GetString(83689)));
                            break;
                    }
                }
            }
            foreach (int id in _core.DataManager.Objects.AllThermalLineIDs) {
                // IDs that do not resolve to a ThermalLine are skipped because the `as` cast
                // yields null.
                ThermalLine thermalLine = _core.DataManager.Objects[id] as ThermalLine;
                if (thermalLine != null && thermalLine.SharedDisplayNetName == netName) {
                    WriteLine(netNode, thermalLine.SharedStartPointX, thermalLine.SharedStartPointY, thermalLine.SharedEndPointX, thermalLine.SharedEndPointY, thermalLine.SharedLineThickness, GetLayerColor(thermalLine.SharedLayer, StringTable.GetString(83689)));
                }
            }
        }

        /// <summary>
        /// Returns the tear-drop attribute value for a stack: one StringTable word when the design
        /// rule setting exists and enables tear drops, another otherwise. _core is cast to
        /// IPCBDataCore, so a core that does not implement it throws here.
        /// </summary>
        private string GetTearDropValue(AbstractData stack) {
            TearDropSettingParticle setting = _core.Environment.DesignRule.GetTearDropSetting(((IPCBDataCore)_core).DesignRuleMap, 2, stack);
            if (setting != null && setting.EnableTearDrop) {
                return StringTable.GetString(83658);
            }
            return StringTable.GetString(83686);
        }

        /// <summary>
        /// Writes every pad stack and via of the net with its registered stack key, angle in
        /// degrees, tear-drop value and offset position. Vias also get a child with per-layer
        /// flags.
        /// </summary>
        private void WriteNetStacks(SexpsParserNode netNode, string netName) {
            foreach (PadStack padStack in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>()) {
                if (padStack.SharedDisplayNetName != netName) {
                    continue;
                }
                string key = GetPadStackKey(padStack);
                string tearDrop = GetTearDropValue(padStack);
                SexpsParserNode padNode = netNode.AddChild(StringTable.GetString(83509));
                padNode.AddAttribute(StringTable.GetString(83506), 2.0);
                padNode.AddAttribute(StringTable.GetString(83493), key, false);
                padNode.AddAttribute(StringTable.GetString(83498), UnitConverterD.Du2Degree(padStack.SharedAngle));
                padNode.AddAttribute(StringTable.GetString(83700), tearDrop, false);
                padNode.AddAttribute(StringTable.GetString(83681), (_offsetX + padStack.SharedPointX).Conversion(_unit));
                padNode.AddAttribute(StringTable.GetString(83693), (_offsetY + padStack.SharedPointY).Conversion(_unit));
            }
            foreach (ViaStack viaStack in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.ViaStack).OfType<ViaStack>()) {
                if (viaStack.SharedDisplayNetName != netName) {
                    continue;
                }
                string key = GetViaStackKey(viaStack);
                string tearDrop = GetTearDropValue(viaStack);
                SexpsParserNode viaNode = netNode.AddChild(StringTable.GetString(83476));
                viaNode.AddAttribute(StringTable.GetString(83506), 2.0);
                viaNode.AddAttribute(StringTable.GetString(83493), key, false);
                viaNode.AddAttribute(StringTable.GetString(83498), UnitConverterD.Du2Degree(viaStack.SharedAngle));
                viaNode.AddAttribute(StringTable.GetString(83700), tearDrop, false);
                viaNode.AddAttribute(StringTable.GetString(83681), (_offsetX + viaStack.SharedPointX).Conversion(_unit));
                viaNode.AddAttribute(StringTable.GetString(83693), (_offsetY + viaStack.SharedPointY).Conversion(_unit));
                SexpsParserNode flags = viaNode.AddChild(StringTable.GetString(83473));
                WriteLayerFlags(flags, viaStack, StringTable.GetString(83485), StringTable.GetString(83467), StringTable.GetString(83575), StringTable.GetString(83571));
            }
        }

        /// <summary>
        /// Writes the net's coppers. A grid copper on the net becomes mesh lines, and its other
        /// shapes are not written. Otherwise each filling or static copper shape on the net becomes
        /// a fill with an outline child and one hole node per inner path. Shapes on an unregistered
        /// layer or type (colour 0) are skipped.
        /// </summary>
        private void WriteNetCoppers(SexpsParserNode netNode, string netName) {
            foreach (AbstractData copper in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.DynamicCopper)) {
                if (copper.SharedUseMesh && copper.SharedPlaneFilledType == PlaneFilledType.Grid) {
                    if (copper.SharedDisplayNetName != netName) {
                        continue;
                    }
                    int meshColor = GetLayerColor(copper.SharedLayer, StringTable.GetString(83689));
                    if (meshColor != 0) {
                        WriteMeshLines(netNode, copper, meshColor);
                    }
                    continue;
                }
                foreach (AbstractData shape in ((DynamicCopper)copper).GetFillingAndStaticCoppersForExport()) {
                    if (shape.SharedDisplayNetName != netName) {
                        continue;
                    }
                    int color = GetLayerColor(shape.SharedLayer, StringTable.GetString(83689));
                    if (color == 0) {
                        continue;
                    }
                    SexpsParserNode fill = netNode.AddChild(StringTable.GetString(83583));
                    fill.AddAttribute(StringTable.GetString(83576), color);
                    SexpsParserNode outline = fill.AddChild(StringTable.GetString(83563));
                    outline.AddAttribute(StringTable.GetString(83576), color);
                    VectorsSet vectorsSet = null;
                    if (shape is FillingShape) {
                        vectorsSet = (shape as FillingShape).GetThicknessVectorsSet(false, true);
                    }
                    else if (shape is StaticCopper) {
                        vectorsSet = (shape as StaticCopper).GetThicknessVectorsSet(false);
                    }
                    else {
                        continue;
                    }
                    foreach (AbstractVector vector in vectorsSet.Type1) {
                        WriteNetFillVector(outline, vector, color);
                    }
                    foreach (Vectors hole in vectorsSet.Type2) {
                        SexpsParserNode holeNode = fill.AddChild(StringTable.GetString(82414));
                        holeNode.AddAttribute(StringTable.GetString(83576), color);
                        SexpsParserNode holeOutline = holeNode.AddChild(StringTable.GetString(83563));
                        holeOutline.AddAttribute(StringTable.GetString(83576), color);
                        foreach (AbstractVector vector in hole) {
                            WriteNetFillVector(holeOutline, vector, color);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Net-copper twin of WriteComponentFillVector: the same zero-width, offset geometry under
        /// the net section's attribute names.
        /// </summary>
        private void WriteNetFillVector(SexpsParserNode node, AbstractVector vector, int color) {
            if (vector is VectorLine) {
                SexpsParserNode line = node.AddChild(StringTable.GetString(83539));
                line.AddAttribute(StringTable.GetString(83536), color);
                line.AddAttribute(StringTable.GetString(83546), 0.0);
                line.AddAttribute(StringTable.GetString(83521), (_offsetX + vector.SharedStartPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(83528), (_offsetY + vector.SharedStartPointY).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(82367), (_offsetX + vector.SharedEndPointX).Conversion(_unit));
                line.AddAttribute(StringTable.GetString(82360), (_offsetY + vector.SharedEndPointY).Conversion(_unit));
            }
            else if (vector is VectorArc || vector is VectorCircle) {
                SexpsParserNode arc = node.AddChild(StringTable.GetString(82337));
                arc.AddAttribute(StringTable.GetString(83536), color);
                arc.AddAttribute(StringTable.GetString(83546), 0.0);
                arc.AddAttribute(StringTable.GetString(82350), vector.SharedRadius.Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82327), UnitConverterD.Du2Degree(vector.SharedStartAngle));
                arc.AddAttribute(StringTable.GetString(82332), UnitConverterD.Du2Degree(vector.SharedEndAngle));
                arc.AddAttribute(StringTable.GetString(82307), vector.SharedIsClockwise ? StringTable.GetString(82421) : StringTable.GetString(82313), false);
                arc.AddAttribute(StringTable.GetString(83521), (_offsetX + vector.SharedStartPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(83528), (_offsetY + vector.SharedStartPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82367), (_offsetX + vector.SharedEndPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82360), (_offsetY + vector.SharedEndPointY).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82418), (_offsetX + vector.SharedPointX).Conversion(_unit));
                arc.AddAttribute(StringTable.GetString(82424), (_offsetY + vector.SharedPointY).Conversion(_unit));
            }
        }

        /// <summary>
        /// Writes any drawable object by item kind. Outside component mode, objects with a parent
        /// are skipped because they are output through their parent. Colour 0 writes nothing. Kinds
        /// not listed below produce no output.
        /// </summary>
        private void WriteObject(SexpsParserNode p, AbstractData data, int color, bool isComponent = false) {
            if (!isComponent && data.ParentData != null) {
                return;
            }
            if (color == 0) {
                return;
            }
            switch (data.ItemType.ToBitType()) {
                case PCBItemType.BitType.Line:
                    WriteLine(p, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedLineThickness, color);
                    break;
                case PCBItemType.BitType.Arc:
                    WriteArc(p, data.SharedRadius, data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedPointX, data.SharedPointY, data.SharedLineThickness, color);
                    break;
                case PCBItemType.BitType.Circle:
                    // A circle becomes an arc with angles 0 to 0, clockwise, starting and ending
                    // at (cx + r, cy), which gives a full turn.
                    WriteArc(p, data.SharedRadius, 0L, 0L, true, data.SharedPointX + data.SharedRadius, data.SharedPointY, data.SharedPointX + data.SharedRadius, data.SharedPointY, data.SharedPointX, data.SharedPointY, data.SharedLineThickness, color);
                    break;
                case PCBItemType.BitType.Text:
                    WriteText(p, data, 0L, 0L, 0L, color);
                    break;
                case PCBItemType.BitType.Rectangle: {
                    Rectangle rectangle = data as Rectangle;
                    foreach (DrawingObjectBuilder.LineSegment segment in rectangle.GetLineSegments()) {
                        WriteLine(p, segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y, rectangle.SharedLineThickness, color);
                    }
                    break;
                }
                case PCBItemType.BitType.Polygon:
                case PCBItemType.BitType.Cutout:
                case PCBItemType.BitType.RouteKeepout:
                case PCBItemType.BitType.ViaKeepout:
                case PCBItemType.BitType.CopperKeepout:
                case PCBItemType.BitType.PlacementKeepout:
                case PCBItemType.BitType.HeightKeepout:
                    WriteVoid(p, data as AbstractVoid, color, isComponent);
                    break;
                case PCBItemType.BitType.LinearDimension:
                case PCBItemType.BitType.ParallelDimension:
                case PCBItemType.BitType.AngularDimension:
                case PCBItemType.BitType.RadiusDimension:
                case PCBItemType.BitType.DiameterDimension:
                case PCBItemType.BitType.LeaderDimension:
                case PCBItemType.BitType.OrdinateDimension:
                case PCBItemType.BitType.ChainDimension:
                case PCBItemType.BitType.BaselineDimension:
                case PCBItemType.BitType.CenterDimension:
                    WriteDimension(p, data, color);
                    break;
            }
        }

        /// <summary>
        /// Writes a polygon, cutout or keepout as a coloured element made of its edges; a shape
        /// with no vertices writes nothing. An arc vertex ends at the next vertex's end point.
        /// Inner cutouts become hole children, but not in component mode.
        /// </summary>
        private void WriteVoid(SexpsParserNode p, AbstractVoid shape, int color, bool isComponent) {
            if (shape.SharedPathVertexes.Count <= 0) {
                return;
            }
            SexpsParserNode reverse = p.AddChild(StringTable.GetString(82409));
            reverse.AddAttribute(StringTable.GetString(82385), color);
            for (int i = 0; i < shape.SharedPathVertexes.Count; i++) {
                AbstractPathVertex vertex = shape.SharedPathVertexes[i];
                AbstractPathVertex next = shape.SharedPathVertexes[(i + 1 == shape.SharedPathVertexes.Count) ? 0 : (i + 1)];
                if (vertex is LinePathVertex) {
                    SexpsParserNode line = reverse.AddChild(StringTable.GetString(82372));
                    line.AddAttribute(StringTable.GetString(82369), color);
                    line.AddAttribute(StringTable.GetString(82379), 0.0);
                    line.AddAttribute(StringTable.GetString(82226), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                    line.AddAttribute(StringTable.GetString(82233), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                    line.AddAttribute(StringTable.GetString(82208), (_offsetX + next.SharedStartPointX).Conversion(_unit));
                    line.AddAttribute(StringTable.GetString(82217), (_offsetY + next.SharedStartPointY).Conversion(_unit));
                }
                else if (vertex is ArcPathVertex) {
                    SexpsParserNode arc = reverse.AddChild(StringTable.GetString(82194));
                    arc.AddAttribute(StringTable.GetString(82369), color);
                    arc.AddAttribute(StringTable.GetString(82379), 0.0);
                    arc.AddAttribute(StringTable.GetString(82207), vertex.SharedRadius.Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82200), UnitConverterD.Du2Degree(vertex.SharedStartAngle));
                    arc.AddAttribute(StringTable.GetString(82189), UnitConverterD.Du2Degree(vertex.SharedEndAngle));
                    arc.AddAttribute(StringTable.GetString(82292), vertex.SharedIsClockwise ? StringTable.GetString(82278) : StringTable.GetString(82298), false);
                    arc.AddAttribute(StringTable.GetString(82226), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82233), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82208), (_offsetX + next.SharedEndPointX).Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82217), (_offsetY + next.SharedEndPointY).Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82275), (_offsetX + vertex.SharedPointX).Conversion(_unit));
                    arc.AddAttribute(StringTable.GetString(82281), (_offsetY + vertex.SharedPointY).Conversion(_unit));
                }
            }
            if (shape.SharedInnerObjects == null || isComponent) {
                return;
            }
            foreach (AbstractData cutout in shape.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout)) {
                SexpsParserNode hole = reverse.AddChild(StringTable.GetString(82271));
                hole.AddAttribute(StringTable.GetString(82385), color);
                SexpsParserNode holeReverse = hole.AddChild(StringTable.GetString(82409));
                holeReverse.AddAttribute(StringTable.GetString(82385), color);
                // Inside holes, an arc vertex is written to its own end and then joined to the
                // next vertex's start by a line, the same as in WriteBoardVertex.
                for (int j = 0; j < cutout.SharedPathVertexes.Count; j++) {
                    AbstractPathVertex vertex = cutout.SharedPathVertexes[j];
                    AbstractPathVertex next = cutout.SharedPathVertexes[(j + 1 == cutout.SharedPathVertexes.Count) ? 0 : (j + 1)];
                    if (vertex is LinePathVertex) {
                        SexpsParserNode line = holeReverse.AddChild(StringTable.GetString(82372));
                        line.AddAttribute(StringTable.GetString(82369), color);
                        line.AddAttribute(StringTable.GetString(82379), 0.0);
                        line.AddAttribute(StringTable.GetString(82226), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82233), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82208), (_offsetX + next.SharedStartPointX).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82217), (_offsetY + next.SharedStartPointY).Conversion(_unit));
                    }
                    else if (vertex is ArcPathVertex) {
                        SexpsParserNode arc = holeReverse.AddChild(StringTable.GetString(82194));
                        arc.AddAttribute(StringTable.GetString(82369), color);
                        arc.AddAttribute(StringTable.GetString(82379), 0.0);
                        arc.AddAttribute(StringTable.GetString(82207), vertex.SharedRadius.Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82200), UnitConverterD.Du2Degree(vertex.SharedStartAngle));
                        arc.AddAttribute(StringTable.GetString(82189), UnitConverterD.Du2Degree(vertex.SharedEndAngle));
                        arc.AddAttribute(StringTable.GetString(82292), vertex.SharedIsClockwise ? StringTable.GetString(82278) : StringTable.GetString(82298), false);
                        arc.AddAttribute(StringTable.GetString(82226), (_offsetX + vertex.SharedStartPointX).Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82233), (_offsetY + vertex.SharedStartPointY).Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82208), (_offsetX + vertex.SharedEndPointX).Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82217), (_offsetY + vertex.SharedEndPointY).Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82275), (_offsetX + vertex.SharedPointX).Conversion(_unit));
                        arc.AddAttribute(StringTable.GetString(82281), (_offsetY + vertex.SharedPointY).Conversion(_unit));
                        SexpsParserNode line = holeReverse.AddChild(StringTable.GetString(82372));
                        line.AddAttribute(StringTable.GetString(82369), color);
                        line.AddAttribute(StringTable.GetString(82379), 0.0);
                        line.AddAttribute(StringTable.GetString(82226), (_offsetX + vertex.SharedEndPointX).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82233), (_offsetY + vertex.SharedEndPointY).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82208), (_offsetX + next.SharedStartPointX).Conversion(_unit));
                        line.AddAttribute(StringTable.GetString(82217), (_offsetY + next.SharedStartPointY).Conversion(_unit));
                    }
                }
            }
        }

        /// <summary>
        /// Writes a dimension as one coloured element holding its drawn lines, arcs and texts. The
        /// text angle follows the mirror rules of the placement label: negated for mirrored text at
        /// a non-right angle.
        /// </summary>
        private void WriteDimension(SexpsParserNode p, AbstractData data, int color) {
            SexpsParserNode dimension = p.AddChild(StringTable.GetString(82266));
            dimension.AddAttribute(StringTable.GetString(82385), color);
            AbstractData[] drawObjects = (data as AbstractDimension).GetDrawObjects(false);
            foreach (AbstractData item in drawObjects) {
                if (item.ItemType == PCBItemType.Line) {
                    WriteLine(dimension, item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY, item.SharedLineThickness, color);
                }
                else if (item.ItemType == PCBItemType.Arc) {
                    WriteArc(dimension, item.SharedRadius, item.SharedStartAngle, item.SharedEndAngle, item.SharedIsClockwise, item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY, item.SharedPointX, item.SharedPointY, item.SharedLineThickness, color);
                }
                else if (item.ItemType == PCBItemType.Text) {
                    PollExObjects.TextStyleItem textStyleItem = _textStyles.Add(item.SharedFontName, 0, item.SharedTextSizeY, item.SharedTextSizeX, item.SharedTextPitch, item.SharedLineThickness);
                    SexpsParserNode text = dimension.AddChild(StringTable.GetString(82240));
                    text.AddAttribute(StringTable.GetString(82369), color);
                    text.AddAttribute(StringTable.GetString(82253), textStyleItem.id);
                    text.AddAttribute(StringTable.GetString(82099), item.SharedText, true);
                    if (item.SharedMirror) {
                        if (UnitConverterD.Du2Degree(item.SharedAngle) == 180.0 || UnitConverterD.Du2Degree(item.SharedAngle) == 0.0) {
                            text.AddAttribute(StringTable.GetString(82109), UnitConverterD.Du2Degree(item.SharedAngle));
                            text.AddAttribute(StringTable.GetString(82087), StringTable.GetString(82080), false);
                        }
                        else if (UnitConverterD.Du2Degree(item.SharedAngle) == 90.0 || UnitConverterD.Du2Degree(item.SharedAngle) == 270.0) {
                            text.AddAttribute(StringTable.GetString(82109), UnitConverterD.Du2Degree(item.SharedAngle));
                            text.AddAttribute(StringTable.GetString(82087), StringTable.GetString(82094), false);
                        }
                        else {
                            text.AddAttribute(StringTable.GetString(82109), -UnitConverterD.Du2Degree(item.SharedAngle));
                            text.AddAttribute(StringTable.GetString(82087), StringTable.GetString(82080), false);
                        }
                    }
                    else {
                        text.AddAttribute(StringTable.GetString(82109), UnitConverterD.Du2Degree(item.SharedAngle));
                        text.AddAttribute(StringTable.GetString(82087), StringTable.GetString(82092), false);
                    }
                    text.AddAttribute(StringTable.GetString(82067), GetAlignNumber(item.SharedAlign).ToString(), false);
                    text.AddAttribute(StringTable.GetString(82053), (_offsetX + item.SharedPointX).Conversion(_unit));
                    text.AddAttribute(StringTable.GetString(82049), (_offsetY + item.SharedPointY).Conversion(_unit));
                }
            }
        }

        /// <summary>
        /// Writes everything of the current core that belongs to no net section. That means every
        /// layer object except one type, then pad stacks and vias whose net is not a key of this
        /// core's net chunks, then texts. Each object is coloured by its layer, and objects whose
        /// colour lookup gives 0 are skipped where the code checks it.
        /// </summary>
        private void WriteOthers() {
            SexpsParserNode node = _root.GetChild(StringTable.GetString(82061));
            foreach (KeyValuePair<int, Dictionary<string, IList<AbstractData>>> layerObject in _core.DataManager.Objects.LayerObjects) {
                foreach (KeyValuePair<string, IList<AbstractData>> item in layerObject.Value) {
                    if (item.Key.Equals(StringTable.GetString(82161))) {
                        continue;
                    }
                    foreach (AbstractData layerObject2 in _core.DataManager.Objects.GetLayerObjects(layerObject.Key, item.Key)) {
                        WriteObject(node, layerObject2, GetLayerColor(layerObject.Key, item.Key), false);
                    }
                }
            }
            foreach (PadStack item2 in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>()) {
                if (_netChunks.Keys.ToList().IndexOf(item2.SharedDisplayNetName) != -1) {
                    continue;
                }
                // A stack reference is written only when the stack draws pads. Its silk pads are
                // always written, placed at the stack point plus the global offset, because
                // WritePadShape adds no offset itself.
                if (item2.GetDrawingAllPads(_core.Environment.LayerSetting.GetPhysicalLayers()).Count > 0) {
                    string key = GetPadStackKey(item2);
                    SexpsParserNode sexpsParserNode2 = node.AddChild(StringTable.GetString(82171));
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82168), 2.0);
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82155), key, false);
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82133), UnitConverterD.Du2Degree(item2.SharedAngle));
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82143), StringTable.GetString(82118), false);
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82113), (_offsetX + item2.SharedPointX).Conversion(_unit));
                    sexpsParserNode2.AddAttribute(StringTable.GetString(82125), (_offsetY + item2.SharedPointY).Conversion(_unit));
                }
                foreach (AbstractData item3 in item2.GetAllSilkPads(_core.Environment.LayerSetting.GetPhysicalLayers())) {
                    WritePadShape(node, item3, GetLayerColor(item3.SharedLayer, StringTable.GetString(82121)), _offsetX + item2.SharedPointX, _offsetY + item2.SharedPointY);
                }
            }
            foreach (ViaStack item4 in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.ViaStack).OfType<ViaStack>()) {
                if (_netChunks.Keys.ToList().IndexOf(item4.SharedDisplayNetName) == -1) {
                    string key2 = GetViaStackKey(item4);
                    SexpsParserNode sexpsParserNode4 = node.AddChild(StringTable.GetString(81972));
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82168), 2.0);
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82155), key2, false);
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82133), UnitConverterD.Du2Degree(item4.SharedAngle));
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82143), StringTable.GetString(82118), false);
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82113), (_offsetX + item4.SharedPointX).Conversion(_unit));
                    sexpsParserNode4.AddAttribute(StringTable.GetString(82125), (_offsetY + item4.SharedPointY).Conversion(_unit));
                }
            }
            foreach (AbstractData item5 in _core.DataManager.Objects.ObjectTypeObjects(PCBItemType.Text)) {
                // The text colour uses the text's layer type, except that one type name is swapped
                // before the lookup. A result of 0 skips the text.
                int num = GetLayerColor(item5.SharedLayer, item5.SharedLayerType.Equals(StringTable.GetString(82121)) ? StringTable.GetString(81969) : item5.SharedLayerType);
                if (num == 0) {
                    continue;
                }
                // A reversal text is converted into polygons: line segments for vector fonts and
                // object segments otherwise. Each polygon is written as a coloured outline with
                // one hole per cutout.
                if (item5.SharedIsReversal) {
                    Text text = item5 as Text;
                    AbstractData[] array;
                    if (item5.SharedUseVectorFont) {
                        array = text.GetReversalLineSegments();
                    }
                    else {
                        array = text.GetReversalObjectsSegments();
                    }
                    foreach (AbstractData item6 in array) {
                        Polygon polygon = item6 as Polygon;
                        SexpsParserNode sexpsParserNode7 = node.AddChild(StringTable.GetString(81959));
                        sexpsParserNode7.AddAttribute(StringTable.GetString(82168), num);
                        WriteReversalPath(sexpsParserNode7, polygon, polygon.SharedInnerlineThickness, num);
                        foreach (AbstractData item7 in polygon.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout)) {
                            SexpsParserNode sexpsParserNode8 = sexpsParserNode7.AddChild(StringTable.GetString(81967));
                            sexpsParserNode8.AddAttribute(StringTable.GetString(82168), num);
                            SexpsParserNode sexpsParserNode9 = sexpsParserNode8.AddChild(StringTable.GetString(81959));
                            sexpsParserNode9.AddAttribute(StringTable.GetString(82168), num);
                            WriteReversalPath(sexpsParserNode9, item7, polygon.SharedInnerlineThickness, num);
                        }
                    }
                }
                else {
                    WriteText(node, item5, num);
                }
            }
        }

        /// <summary>
        /// Writes a closed path with the given thickness. Each vertex pairs with the next and wraps
        /// to the first. Line vertices end at the next vertex's start and arc vertices at its end
        /// point.
        /// </summary>
        private void WriteReversalPath(SexpsParserNode node, AbstractData shape, long thickness, int color) {
            for (int j = 0; j < shape.SharedPathVertexes.Count; j++) {
                AbstractPathVertex abstractPathVertex = shape.SharedPathVertexes[j];
                AbstractPathVertex abstractPathVertex2 = shape.SharedPathVertexes[(j + 1 == shape.SharedPathVertexes.Count) ? 0 : (j + 1)];
                if (abstractPathVertex is LinePathVertex) {
                    WriteLine(node, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex2.SharedStartPointX, abstractPathVertex2.SharedStartPointY, thickness, color);
                }
                else if (abstractPathVertex is ArcPathVertex) {
                    WriteArc(node, abstractPathVertex.SharedRadius, abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex2.SharedEndPointX, abstractPathVertex2.SharedEndPointY, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, thickness, color);
                }
            }
        }

        /// <summary>
        /// The closing node; Export appends it after every table.
        /// </summary>
        private void WriteFooter() {
            _root.AddChild(StringTable.GetString(81962));
        }

        /// <summary>
        /// Clear is called on the maps Export creates, so disposing requires a prior Export call.
        /// As an explicit interface implementation it is reached only through IDisposable, for
        /// example a using statement.
        /// </summary>
        void IDisposable.Dispose() {
            _unit = null;
            _core = null;
            _root = null;
            _turrets = null;
            _textStyles = null;
            _documentNumbers.Clear();
            _documentNumbers = null;
            _components.Clear();
            _components = null;
            _netChunks.Clear();
            _netChunks = null;
            _componentKeys.Clear();
            _componentKeys = null;
            _padIndexes.Clear();
            _padIndexes = null;
            _padStacks.Clear();
            _padStacks = null;
            _viaStacks.Clear();
            _viaStacks = null;
            _layerColors.Clear();
            _layerColors = null;
        }
    }
}
