/*
 * Answers whether PCB objects can be seen, selected or edited, and which color and fill to draw
 * them with, by checking the layer stack's visibility and lock flags. CanSelect and
 * isObjectOnLockedLayer group objects by item type bit, then hand each group to a helper. The
 * helpers combine three checks: the physical layer's IsVisible flag, a sub-layer lookup through
 * GetLayer, and the LayerSet entries (layer number, layer type, inner layer type) returned by
 * GetVisibleLayers. SetVisibleLayers and SetAllVisible write the same flags across conductive
 * physical layers, their sub-layers and inner layers, OtherLayer and the system layers. Both then
 * send a LayerStackVisibleChangedMessage. Layers 1 and 255 are treated as the ends of the stack,
 * and a pad layer of -1 means the pad is not bound to one layer.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System;

    public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider {
        /// <summary>
        /// Returns false unless the Electric layer at this number is an ElectricLayer. Otherwise
        /// the inner layer type's bit selects one of four flags; Plane reads IsVisibleCopper, and
        /// any other bit gives false.
        /// </summary>
        public bool IsVisibleElectricInnerLayer(int no, InnerLayerType type) {
            ElectricLayer el = GetLayer(no, "Electric") as ElectricLayer;
            if (el == null) return false;

            switch (type.ToBitType()) {
                case InnerLayerType.BitType.Route:
                    return el.IsVisibleRoute;
                case InnerLayerType.BitType.Plane:
                    return el.IsVisibleCopper;
                case InnerLayerType.BitType.ViaStack:
                    return el.IsVisibleViaStack;
                case InnerLayerType.BitType.PadStack:
                    return el.IsVisiblePadStack;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The returned CacheSection is bound to this stack and is handed out as IDisposable, so
        /// callers can scope it with a using block.
        /// </summary>
        public IDisposable CreateSection_UseCache() {
            return new CacheSection(this);
        }

        /// <summary>
        /// obj is dereferenced at once, so it must not be null. Polygons, shielded regions and
        /// footprints ignore layers: SharedDrawVisible counts only when SharedVisible is true. Any
        /// type not listed falls back to the shared-layer check.
        /// </summary>
        public bool CanSelect(AbstractData obj) {
            switch (obj.ItemTypeBit) {
                case PCBItemType.BitType.Polygon:
                case PCBItemType.BitType.ShieldedRegion:
                case PCBItemType.BitType.FootPrint:
                    return obj.SharedVisible ? obj.SharedDrawVisible : false;
                case PCBItemType.BitType.ConnectionPoint:
                    return IsConnectionPointVisible(obj.SharedLayer);
                case PCBItemType.BitType.LocalNamedRoute:
                    return IsSharedLayerVisible(obj.SharedLayer, obj.SharedLayerType);
                case PCBItemType.BitType.Zone:
                case PCBItemType.BitType.GlandZone:
                case PCBItemType.BitType.TestPoint:
                    return IsCopperLayerVisible(obj.SharedLayer);
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Line:
                    return IsRouteLayerVisible(obj.SharedLayer);
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    return HasVisibleInnerObject(obj);
                case PCBItemType.BitType.ComponentDrill:
                case PCBItemType.BitType.ViaDrill:
                case PCBItemType.BitType.ComponentSlotDrill:
                case PCBItemType.BitType.ViaSlotDrill:
                    return IsParentDataVisible(obj);
                case PCBItemType.BitType.ComponentPad:
                case PCBItemType.BitType.ViaPad:
                case PCBItemType.BitType.ImitationPad:
                case PCBItemType.BitType.ComponentSmdPad:
                case PCBItemType.BitType.ComponentThermalPad:
                case PCBItemType.BitType.ViaThermalPad:
                case PCBItemType.BitType.ComponentAntiPad:
                case PCBItemType.BitType.ViaAntiPad:
                    return IsPadVisibleOnInnerLayer(obj);
                case PCBItemType.BitType.MountPoint:
                    return IsMountPointVisible(obj);
                default:
                    return IsSharedLayerVisible(obj.SharedLayer, obj.SharedLayerType);
            }
        }

        /// <summary>
        /// The physical layer must exist, be visible and contain the requested sub-layer, and a
        /// visible entry must match both number and type. For Electric, the entry's inner layer
        /// type must also equal the copper inner layer's name, so electric objects checked here are
        /// treated as copper.
        /// </summary>
        private bool IsSharedLayerVisible(int layerNo, string layerType) {
            AbstractPhysicalLayer layer = GetPhysicalLayer(layerNo);
            if (layer == null || !layer.IsVisible || layer.GetLayer(layerType) == null) return false;

            // The name is read from a fresh InnerCopperLayer, so the comparison follows whatever
            // name that type reports.
            string warn = new InnerCopperLayer(null).Name;
            foreach (LayerSet item in GetVisibleLayers()) {
                if (layerNo == item.LayerNo && layerType == item.LayerType)
                    if (layerType == "Electric") {
                        if (item.InnerLayerType == warn) return true;
                    }
                    else return true;
            }

            return false;
        }

        /// <summary>
        /// The shared connection point layer must be visible, and the physical layer must be
        /// visible with an Electric sub-layer. Any visible entry with the same layer number then
        /// suffices, whatever its type.
        /// </summary>
        private bool IsConnectionPointVisible(int layerNo) {
            if (!ConnectionPointLayer.SharedIsVisible) return false;
            AbstractPhysicalLayer layer = GetPhysicalLayer(layerNo);
            if (layer == null || !layer.IsVisible) return false;
            if (layer.GetLayer("Electric") == null) return false;

            foreach (LayerSet item in GetVisibleLayers()) {
                if (layerNo == item.LayerNo) return true;
            }

            return false;
        }

        /// <summary>
        /// Same gate as the copper check, but the visible entry must name the route inner layer of
        /// the Electric sub-layer.
        /// </summary>
        private bool IsRouteLayerVisible(int layerNo) {
            AbstractPhysicalLayer layer = GetPhysicalLayer(layerNo);
            if (layer == null || !layer.IsVisible) return false;
            if (layer.GetLayer("Electric") == null) return false;

            string warn = new InnerRouteLayer(null).Name;
            foreach (LayerSet item in GetVisibleLayers()) {
                if (layerNo == item.LayerNo && item.LayerType == "Electric" && warn == item.InnerLayerType) return true;
            }

            return false;
        }

        /// <summary>
        /// Zones, gland zones and test points count as visible only when the copper inner layer of
        /// that layer's Electric sub-layer is listed as visible.
        /// </summary>
        private bool IsCopperLayerVisible(int layerNo) {
            AbstractPhysicalLayer layer = GetPhysicalLayer(layerNo);
            if (layer == null || !layer.IsVisible) return false;
            if (layer.GetLayer("Electric") == null) return false;

            string warn = new InnerCopperLayer(null).Name;
            foreach (LayerSet item in GetVisibleLayers()) {
                if (layerNo == item.LayerNo && item.LayerType == "Electric" && warn == item.InnerLayerType) return true;
            }

            return false;
        }

        /// <summary>
        /// The result depends only on RatLayer.IsVisible; the object argument is not read.
        /// </summary>
        public bool CanselectRat(AbstractData obj) {
            if (RatLayer.IsVisible) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The result depends only on MarkLayer.IsVisible; the object argument is not read.
        /// </summary>
        public bool CanselectMark(AbstractData obj) {
            if (MarkLayer.IsVisible) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drills have no layer of their own to test, so this decides from the parent's layer span.
        /// A drill without a parent is never selectable.
        /// </summary>
        private bool IsParentDataVisible(AbstractData data) {
            AbstractData parent = data.ParentData;
            if (parent == null) return false;

            LayerLength length = data.ParentData.GetLayerLength();
            // A span containing both layer 1 and layer 255 goes through the whole board, so only
            // the drill layer's flag decides.
            if (length.In(1) && length.In(255)) {
                return DrillLayer.IsVisible;
            }

            // Two conditions must both be met by visible entries, in any order. First, an Electric
            // entry inside the span whose inner layer type equals the parent's item type name, on
            // a visible physical layer. Second, an entry matching the drill's own shared layer and
            // type.
            bool isLayerVisible = false;
            bool isSharedVisible = false;

            //見た目が見えているかチェック
            foreach (LayerSet item in GetVisibleLayers()) {
                // Entries whose number falls in the span are only tested for the first condition,
                // because every path in this branch continues.
                if (length.In(item.LayerNo)) {
                    if (item.LayerType != "Electric") continue;
                    if (data.ParentData.ItemType.ToString() != item.InnerLayerType) continue;

                    AbstractPhysicalLayer layer = GetPhysicalLayer(item.LayerNo);
                    if (layer == null || !layer.IsVisible ||
                        layer.GetLayer(item.LayerType) == null) continue;

                    // The method returns as soon as the second of the two conditions is met.
                    // Example: an entry outside the span matching the drill sets isSharedVisible;
                    // a later qualifying in-span entry then returns true.
                    if (isSharedVisible) return true;
                    isLayerVisible = true;
                    continue;
                }

                if (item.LayerNo != data.SharedLayer || item.LayerType != data.SharedLayerType) continue;
                if (isLayerVisible) return true;
                isSharedVisible = true;
            }

            return false;
        }

        /// <summary>
        /// A positive SharedLayer means the pad sits on one layer, and that layer must lie in the
        /// parent's span. Both the physical layer (with an Electric sub-layer) and the pad's own
        /// sub-layer must be visible.
        /// </summary>
        private bool IsPadVisibleOnInnerLayer(AbstractData data) {
            if (data.SharedLayer > 0) {
                AbstractData parent = data.ParentData;
                if (parent == null) return false;

                LayerLength length = parent.GetLayerLength();
                if (!length.In(data.SharedLayer)) return false;

                AbstractPhysicalLayer layer = GetPhysicalLayer(data.SharedLayer);
                if (layer == null || !layer.IsVisible) return false;
                if (layer.GetLayer("Electric") == null) return false;

                AbstractLayer sharedLayer = layer.GetLayer(data.SharedLayerType);
                if (sharedLayer == null || !sharedLayer.SharedIsVisible) return false;

                // Pads on either end of the parent's span are always shown. Inner ones follow the
                // VisibleInnerPad design rule. Example: span ends 1 and 4; a pad on 4 returns
                // true, and a pad on 2 depends on the rule.
                if (data.SharedLayer == length.Type1) return true;
                if (data.SharedLayer == length.Type2) return true;
                return data.BelongDataCore != null && data.BelongDataCore.Environment.DesignRule.VisibleInnerPad;
            }

            //親がPadStackでなくてもチェック
            if (!(data is AbstractPad)) return false;

            PadStack padStack = data.ParentData as PadStack;
            if (padStack == null) return false;

            // A ViaStack parent is matched against "ViaStack" inner layer entries; any other
            // PadStack against "PadStack".
            string layerType = padStack is ViaStack ? "ViaStack" : "PadStack";
            LayerLength padStackLengths = padStack.GetLayerLength();
            // Entries must lie strictly between 1 and 255 and strictly between the stack's span
            // ends. Example: span 1 to 6 admits entries on layers 2 to 5. Such an entry counts if
            // the stack connects to that layer or the design rule shows inner pads.
            foreach (LayerSet item in GetVisibleLayers()) {
                if (item.LayerNo > 1 && item.LayerNo < 255 &&
                    item.LayerNo > padStackLengths.Type1 && item.LayerNo < padStackLengths.Type2 &&
                    item.InnerLayerType == layerType) {
                    if (padStack.ConnectedInnerLayers.Contains(item.LayerNo)) return true;
                    if (data.BelongDataCore.Environment.DesignRule.VisibleInnerPad) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A pad or via stack is selectable when any of its inner objects is visible; the loop
        /// stops at the first one. Without inner objects, or if data is not a PadStack, the result
        /// is false.
        /// </summary>
        private bool HasVisibleInnerObject(AbstractData data) {
            PadStack padStack = data as PadStack;
            if (padStack == null) return false;
            if (padStack.SharedInnerObjects == null) return false;

            bool isVisible = false;
            foreach (AbstractData item in padStack.SharedInnerObjects.Objects) {
                if (item is AbstractPad) {
                    // Pads with layer -1 are judged by IsPadVisibleOnInnerLayer. That call is
                    // skipped once a visible object has been found.
                    if (item.SharedLayer == -1) {
                        if (!isVisible) isVisible = IsPadVisibleOnInnerLayer(item);
                        continue;
                    }
                    // Layer-bound pads outside the stack's span, or on a non-conductive physical
                    // layer, are ignored.
                    if (!padStack.GetLayerLength().In(item.SharedLayer)) continue;

                    ConductivePhysicalLayer layer = GetPhysicalLayer(item.SharedLayer) as ConductivePhysicalLayer;
                    if (layer == null) continue;

                    // An electric pad needs three visible flags: the physical layer, its Electric
                    // layer, and the inner layer named after the stack's item type.
                    if (item.SharedLayerType == "Electric") {
                        ElectricLayer electricLayer = (ElectricLayer)layer.GetLayer(item.SharedLayerType);
                        if (electricLayer == null) continue;

                        foreach (ElectricInnerLayer innerLayer in electricLayer.InnerLayers) {
                            if (innerLayer.Name == padStack.ItemType.ToString()) {
                                isVisible = isVisible || layer.SharedIsVisible && electricLayer.SharedIsVisible && innerLayer.IsVisible;
                                break;
                            }
                        }
                    }
                    else {
                        // An imitation pad on a non-electric sub-layer is only considered when the
                        // stack also has an Electric pad on that layer.
                        if (item.ItemType == PCBItemType.ImitationPad && padStack.GetPad(layer.SharedNo, "Electric") == null) continue;

                        AbstractLayer sharedLayer = layer.GetLayer(item.SharedLayerType);
                        if (sharedLayer == null) continue;

                        isVisible = isVisible || (layer.SharedIsVisible && sharedLayer.SharedIsVisible);
                    }
                }
                else {
                    // Non-pad objects must match a visible entry by layer number and type.
                    // Electric entries also need the stack's item type as inner type. A Drill
                    // entry defers to the drill parent check, and any other match counts as
                    // visible.
                    foreach (LayerSet visibleLayer in GetVisibleLayers()) {
                        if (item.SharedLayer != visibleLayer.LayerNo || item.SharedLayerType != visibleLayer.LayerType) continue;

                        if (visibleLayer.LayerType == "Electric") {
                            if (visibleLayer.InnerLayerType != padStack.ItemType.ToString()) continue;
                        }
                        else if (visibleLayer.LayerType == "Drill") {
                            isVisible = IsParentDataVisible(item);
                            break;
                        }

                        isVisible = true;
                        break;
                    }
                }

                if (isVisible) break;
            }
            return isVisible;
        }

        /// <summary>
        /// Mount points require the shared mount point layer to be visible. Even then, they are
        /// selectable only while the owning data core is editing a footprint.
        /// </summary>
        private bool IsMountPointVisible(AbstractData data) {
            if (!MountPointLayer.SharedIsVisible) return false;
            if (data.BelongDataCore != null && data.BelongDataCore.EditType == EditType.FootPrint) return true;
            return false;
        }

        /// <summary>
        /// Uses the same type grouping as CanSelect. Polygons, shielded regions, footprints and
        /// drill regions are never locked. Drills and mount points follow their own system layer's
        /// lock. Connection points are locked by that layer's lock or by their Electric layer.
        /// </summary>
        public bool isObjectOnLockedLayer(AbstractData obj) {
            int layerNo;
            string layerType = "Silk";
            switch (obj.ItemTypeBit) {
                case PCBItemType.BitType.Polygon:
                case PCBItemType.BitType.ShieldedRegion:
                case PCBItemType.BitType.FootPrint:
                    return false;

                case PCBItemType.BitType.ConnectionPoint:
                    if (ConnectionPointLayer.SharedIsLocked) return true;
                    layerNo = obj.SharedLayer;
                    layerType = "Electric";
                    break;

                case PCBItemType.BitType.ComponentDrill:
                case PCBItemType.BitType.ViaDrill:
                case PCBItemType.BitType.ComponentSlotDrill:
                case PCBItemType.BitType.ViaSlotDrill:
                    return DrillLayer.SharedIsLocked;

                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Zone:
                case PCBItemType.BitType.GlandZone:
                case PCBItemType.BitType.TestPoint:
                    layerNo = obj.SharedLayer;
                    layerType = "Electric";
                    break;

                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    // A stack is locked as soon as any child pad is locked, checked recursively
                    // through this method.
                    foreach (AbstractData item in obj.SharedInnerObjects.Objects) {
                        if (item is AbstractPad && isObjectOnLockedLayer(item)) return true;
                    }
                    return false;

                case PCBItemType.BitType.ComponentPad:
                case PCBItemType.BitType.ViaPad:
                case PCBItemType.BitType.ImitationPad:
                case PCBItemType.BitType.ComponentSmdPad:
                case PCBItemType.BitType.ComponentThermalPad:
                case PCBItemType.BitType.ViaThermalPad:
                case PCBItemType.BitType.ComponentAntiPad:
                case PCBItemType.BitType.ViaAntiPad:
                    // An unbound pad is decided by the first physical layer other than 1 and 255.
                    // The method returns that layer's Electric lock; with no such layer, the
                    // result is false.
                    if (obj.SharedLayer.Equals(-1)) {
                        foreach (ConductivePhysicalLayer layer in GetPhysicalLayers()) {
                            if (layer.No.Equals(1)) continue;
                            if (layer.No.Equals(255)) continue;
                            return isLayerLocked(layer.No, "Electric");
                        }
                        return false;
                    }
                    layerNo = obj.SharedLayer;
                    layerType = obj.SharedLayerType;
                    break;

                case PCBItemType.BitType.ComponentDrillRegion: return false;
                case PCBItemType.BitType.MountPoint: return MountPointLayer.SharedIsLocked;
                default:
                    layerNo = obj.SharedLayer;
                    layerType = obj.SharedLayerType;
                    break;
            }
            return isLayerLocked(layerNo, layerType);
        }

        /// <summary>
        /// Only a visible, existing physical layer can be locked. A missing sub-layer counts as
        /// locked. An existing sub-layer is locked only if it is both visible and locked, so a
        /// hidden but locked sub-layer returns false.
        /// </summary>
        public bool isLayerLocked(int layerNo, string layerType) {
            AbstractPhysicalLayer layer = GetPhysicalLayer(layerNo);
            if (layer != null) {
                if (layer.IsVisible) {
                    AbstractLayer l = layer.GetLayer(layerType);
                    if (l == null) return true;
                    if (l.SharedIsVisible) {
                        if (l.SharedIsLocked) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the object's own shared layer and type.
        /// </summary>
        public uint GetColor(AbstractData obj) {
            return GetColor(obj, obj.SharedLayer, obj.SharedLayerType);
        }

        /// <summary>
        /// The Drill type always gets the drill layer's color. A non-negative index reads the
        /// sub-layer's SharedColor, or a fixed fallback when the lookup fails. A negative index
        /// picks a fixed color by drill chart name, with the same fallback for unknown names.
        /// </summary>
        public uint GetColor(AbstractData obj, int layerIndex, string layerType) {
            if (layerType == "Drill") return DrillLayer.Color;

            if (layerIndex >= 0) {
                AbstractLayer layer = GetLayer(layerIndex, layerType);
                if (layer != null) {
                    return layer.SharedColor;
                }
                return 4294901760;
            }

            if (layerType == "DrillChart_base") return 4278190080;
            if (layerType == "DrillChart_Mark_1") return 4294901760;
            if (layerType == "DrillChart_Mark_2") return 4278255360;
            if (layerType == "DrillChart_Mark_3") return 4278190335;
            if (layerType == "DrillChart_Mark_4") return 4294967040;
            if (layerType == "DrillChart_Mark_5") return 4278255615;

            return 4294901760;
        }

        /// <summary>
        /// Each pass looks up layerIndex itself rather than i. The result is that layer's
        /// SharedFilledType when it exists, otherwise the object's own. A negative index skips the
        /// loop entirely.
        /// </summary>
        public FilledType GetFilledType(AbstractData obj, int layerIndex, string layerType) {
            for (int i = layerIndex, to = 0; i >= to; --i) {
                AbstractLayer layer = GetLayer(layerIndex, layerType);
                if (layer != null) {
                    return layer.SharedFilledType;
                }
            }

            return obj.SharedFilledType;
        }

        [XmlIgnore]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public IEnumerable<AbstractPhysicalLayer> ElectricalPhysicalLayers {
            // A lazy filter over PhysicalLayers, re-evaluated on each enumeration, that keeps only
            // conductive layers. It is excluded from all three serializers.
            get { return PhysicalLayers.Where(n => n is ConductivePhysicalLayer); }
        }

        [XmlIgnore]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public IEnumerable<AbstractPhysicalLayer> InsulatingPhysicalLayer {
            // The complement of ElectricalPhysicalLayers: every physical layer that is not
            // conductive.
            get { return PhysicalLayers.Where(p => p is ConductivePhysicalLayer == false); }
        }

        /// <summary>
        /// Negative indexes are treated as always visible. Others report the physical layer's own
        /// flag.
        /// </summary>
        public bool GetIsVisible(int layerIndex) {
            if (layerIndex < 0) return true;
            return GetIsVisible(layerIndex, null);
        }

        /// <summary>
        /// A null type checks the physical layer; otherwise the sub-layer's SharedIsVisible is
        /// checked. A missing layer of either kind gives false.
        /// </summary>
        public bool GetIsVisible(int layerIndex, string layerType) {
            //ビジビリティの表示を確認
            if (layerType == null) {
                AbstractPhysicalLayer layer = GetPhysicalLayer(layerIndex);
                if (layer == null) return false;
                return layer.IsVisible;
            }
            else {
                AbstractLayer layer = GetLayer(layerIndex, layerType);
                if (layer == null) return false;
                return layer.SharedIsVisible;
            }
        }

        /// <summary>
        /// Builds a map from layer number to layer type to the set of inner layer types. A null or
        /// empty layer type is stored under String.Empty and marks the physical layer itself.
        /// Entries are added straight through the nested indexers.
        /// </summary>
        public void SetVisibleLayers(IList<LayerSet> visibles) {
            SafetyNewDictionary<int, SafetyNewDictionary<string, HashSet<string>>> composit =
            new SafetyNewDictionary<int, SafetyNewDictionary<string, HashSet<string>>>();

            foreach (LayerSet item in visibles) {
                if (string.IsNullOrEmpty(item.LayerType)) {
                    composit[item.LayerNo][String.Empty].Add(item.InnerLayerType.ToStringOrEmpty());
                }
                else {
                    composit[item.LayerNo][item.LayerType].Add(item.InnerLayerType.ToStringOrEmpty());
                }
            }

            // Every conductive physical layer, sub-layer and electric inner layer is overwritten,
            // so anything not named in the list becomes hidden. Example: entries (3, empty) and
            // (3, Electric, X) show physical layer 3, its Electric layer and only the inner layer
            // named X. Insulating physical layers are not touched.
            foreach (var physicalLayer in ElectricalPhysicalLayers) {
                physicalLayer.IsVisible = composit.ContainsKey(physicalLayer.SharedNo) && composit[physicalLayer.SharedNo].ContainsKey(String.Empty);
                foreach (var layer in physicalLayer.GetAllLayers) {
                    if (layer is ElectricLayer) {
                        foreach (var innerLayer in (layer as ElectricLayer).InnerLayers) {
                            innerLayer.IsVisible = composit.ContainsKey(physicalLayer.SharedNo)
                                                   && composit[physicalLayer.SharedNo].ContainsKey(layer.SharedName)
                                                   && composit[physicalLayer.SharedNo][layer.SharedName].Contains(innerLayer.Name);
                        }
                    }
                    layer.IsVisible = composit.ContainsKey(physicalLayer.SharedNo) && composit[physicalLayer.SharedNo].ContainsKey(layer.SharedName);
                }
            }

            // Layer number 0 addresses OtherLayer: the empty key shows it, and sub-layer names
            // show its children.
            OtherLayer.IsVisible = composit.ContainsKey(0) && composit[0].ContainsKey(String.Empty);
            foreach (var layer in OtherLayer.GetAllLayers) {
                layer.IsVisible = composit.ContainsKey(0) && composit[0].ContainsKey(layer.SharedName);
            }

            // Layer number -1 addresses the system layers by their shared name.
            foreach (var systemLayer in SystemLayers) {
                systemLayer.SharedIsVisible = composit.ContainsKey(-1) && composit[-1].ContainsKey(systemLayer.SharedName);
            }

            // The message is sent only after every flag is written, so listeners see the complete
            // new state.
            Messenger.Default.Send(new LayerStackVisibleChangedMessage(this, this));
        }

        /// <summary>
        /// Covers the same layers as SetVisibleLayers but sets every flag to true, then sends the
        /// same message.
        /// </summary>
        public void SetAllVisible() {
            foreach (var physicalLayer in ElectricalPhysicalLayers) {
                physicalLayer.IsVisible = true;
                foreach (var layer in physicalLayer.GetAllLayers) {
                    if (layer is ElectricLayer) {
                        foreach (var innerLayer in (layer as ElectricLayer).InnerLayers) {
                            innerLayer.IsVisible = true;
                        }
                    }
                    layer.IsVisible = true;
                }
            }

            OtherLayer.IsVisible = true;
            foreach (var layer in OtherLayer.GetAllLayers) {
                layer.IsVisible = true;
            }

            foreach (var systemLayer in SystemLayers) {
                systemLayer.SharedIsVisible = true;
            }

            Messenger.Default.Send(new LayerStackVisibleChangedMessage(this, this));
        }


        /// <summary>
        /// Builds a new three-element array on each read, in the order drill, connection point,
        /// mount point.
        /// </summary>
        [XmlIgnore]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public IEnumerable<AbstractLayer> SystemLayers {
            get {
                return new AbstractLayer[] { DrillLayer, ConnectionPointLayer, MountPointLayer };
            }
        }
    }
}
