/*
 * Answers queries about a PCB layer stack and adjusts its layer settings in place.
 * GetVisibleLayers flattens the visibility state into LayerSet entries, keyed by physical layer
 * number, layer name and inner-layer name, and keeps the result in _cachedVisibleLayers. The
 * comparison methods walk the numbers from GetPhysicalLayerNos and look each one up in both stacks
 * through GetPhysicalLayer, so only numbers present in this stack are judged.
 * SwitchAllLayerVisibleChange and AddNecessaryLayer change layers and then send
 * LayerStackVisibleChangedMessage through Messenger.Default, so listeners refresh only after every
 * change is made.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Soap.Extension;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Data.PCB.LayerStack;

namespace Renrano.Data.PCB
{
    #region スキーマ::LayerStack
    public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider
    {
        /// <remarks/>
        public List<LayerSet> GetVisibleLayers()
        {
            // 現在の可視状態のレイヤーリスト
            var currentVisibleLayerSets = _cachedVisibleLayers;

            // The cached list is reused only when it exists and _cachedFlg is set; otherwise a new
            // list replaces it. Callers get the cached instance itself, not a copy.
            if (currentVisibleLayerSets is not null && _cachedFlg)
            {
                return _cachedVisibleLayers;
            }

            // 再計算が必要
            _cachedVisibleLayers = new List<LayerSet>();
            // Each visible physical layer gives one entry with an empty LayerType for the layer
            // itself. Its visible editable layers follow, and for electric layers their visible
            // inner layers. A hidden physical layer contributes nothing, even if its children are
            // visible.
            foreach (var physicalLayer in ElectricalPhysicalLayers)
            {
                if (physicalLayer.IsVisible)
                {
                    _cachedVisibleLayers.Add(new LayerSet { LayerNo = physicalLayer.SharedNo, LayerType = string.Empty });

                    foreach (var editableLayer in physicalLayer.GetAllLayers)
                    {
                        if (editableLayer.IsVisible)
                        {
                            _cachedVisibleLayers.Add(new LayerSet { LayerNo = physicalLayer.SharedNo, LayerType = editableLayer.SharedName });
                            // Inner layers are reached only through a visible ElectricLayer. Their
                            // entries carry the electric layer's name as LayerType and the inner
                            // name as InnerLayerType.
                            if (editableLayer is ElectricLayer)
                            {
                                var electricLayer = editableLayer as ElectricLayer;
                                foreach (var innerLayer in electricLayer.InnerLayers)
                                {
                                    if (innerLayer.IsVisible)
                                    {
                                        _cachedVisibleLayers.Add(new LayerSet { LayerNo = physicalLayer.SharedNo, LayerType = electricLayer.SharedName, InnerLayerType = innerLayer.Name });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The other layer is always listed under number 0, whatever its own SharedNo, and has
            // no inner-layer entries.
            if (OtherLayer.IsVisible)
            {
                _cachedVisibleLayers.Add(new LayerSet { LayerNo = 0, LayerType = string.Empty });

                foreach (var editableLayer in OtherLayer.GetAllLayers)
                {
                    if (editableLayer.IsVisible)
                    {
                        _cachedVisibleLayers.Add(new LayerSet { LayerNo = 0, LayerType = editableLayer.SharedName });
                    }
                }
            }

            // System layers are listed under number -1. Each one is tested through
            // SharedIsVisible, not IsVisible.
            foreach (var abstractLayer in SystemLayers)
            {
                if (abstractLayer.SharedIsVisible)
                {
                    _cachedVisibleLayers.Add(new LayerSet { LayerNo = -1, LayerType = abstractLayer.SharedName });
                }
            }

            return _cachedVisibleLayers;
        }
        /// <remarks/>
        public List<int> GetPhysicalLayerNos()
        {
            // Only conductive layers are counted, so non-conductive physical layers have no number
            // here. A -1 is always appended, so the list is never empty: a stack with conductive
            // layers 1, 2 and 255 gives [1, 2, 255, -1].
            var physicalLayerNos = new List<int>();
            foreach (var abstractPhysicalLayer in physicalLayersField)
            {
                if (abstractPhysicalLayer is ConductivePhysicalLayer)
                {
                    physicalLayerNos.Add(abstractPhysicalLayer.SharedNo);
                }
            }
            physicalLayerNos.Add(-1);
            return physicalLayerNos;
        }
        /// <remarks/>
        public bool IsSamePhysicalLayerCount(LayerStack other)
        {
            // Both lists end with the same -1, so this compares only the conductive layer counts,
            // for example 4 against 4.
            return (GetPhysicalLayerNos().Count == other.GetPhysicalLayerNos().Count);
        }
        /// <remarks/>
        public bool IsMatchedPhysicalLayerName(LayerStack other)
        {
            // Numbers found in only one of the two stacks are skipped, through the null check
            // below. An empty or partly matching stack can therefore still report true.
            foreach (var n in GetPhysicalLayerNos())
            {
                var layer1 = GetPhysicalLayer(n);
                var layer2 = other.GetPhysicalLayer(n);

                if (layer1 == null || layer2 == null)
                {
                    continue;
                }

                if (layer1.SharedName != layer2.SharedName)
                {
                    return false;
                }
            }
            return true;
        }
        /// <remarks/>
        [Flags]
        public enum DifferentPhysicalLayerAttribute
        {
            /// <remarks/>
            None = 0,
            /// <remarks/>
            Material = 1,
            /// <remarks/>
            Thickness = 2,
            /// <remarks/>
            CopperLayerName = 4,
            // Kinds the panel command names; the comparison above does not report them.
            LayerType = 8,
            LayerMode = 16,
            DielectConstant = 32
        }
        /// <remarks/>
        public (bool match, DifferentPhysicalLayerAttribute attr) IsMatchPhysiclLayerAttribute(LayerStack other)
        {
            // Every layer is checked and flags accumulate instead of returning at the first
            // difference. If layer 1 differs in thickness and layer 2 in material, the result is
            // (false, Material | Thickness), value 3. match is false exactly when the flags are
            // not None.
            var match = true;
            var resultAttr = DifferentPhysicalLayerAttribute.None;
            foreach (var n in GetPhysicalLayerNos())
            {
                var layer1 = GetPhysicalLayer(n);
                var layer2 = other.GetPhysicalLayer(n);

                if (layer1 == null || layer2 == null)
                {
                    continue;
                }

                if (layer1.SharedMaterialName != layer2.SharedMaterialName)
                {
                    match = false;
                    resultAttr |= DifferentPhysicalLayerAttribute.Material;
                }

                if (layer1.SharedThickness != layer2.SharedThickness)
                {
                    match = false;
                    resultAttr |= DifferentPhysicalLayerAttribute.Thickness;
                }

                if (layer1.SharedCopperLayerName != layer2.SharedCopperLayerName)
                {
                    match = false;
                    resultAttr |= DifferentPhysicalLayerAttribute.CopperLayerName;
                }
            }

            return (match, resultAttr);
        }
        /// <remarks/>
        public List<ConductivePhysicalLayer> GetPhysicalLayers()
        {
            // Same filter as GetPhysicalLayerNos, but returns the layers themselves and has no -1
            // entry.
            var result = new List<ConductivePhysicalLayer>();
            foreach (var abstractPhysicalLayer in physicalLayersField)
            {
                if (abstractPhysicalLayer is ConductivePhysicalLayer)
                {
                    result.Add(abstractPhysicalLayer as ConductivePhysicalLayer);
                }
            }
            return result;
        }
        /// <remarks/>
        [Flags]
        public enum SystemLayerCategory
        {
            /// <remarks/>
            DraftingItemsForFootprint = 1,
            /// <remarks/>
            DrawingItems = 2,
            /// <remarks/>
            DrawingItemsForPackageSearch = 4,
            /// <remarks/>
            DrawingSettings = 8,
            /// <remarks/>
            DrawingSettingsForIPC = 16,
            // Named by the previews of the design converter (088): every category.
            All = DraftingItemsForFootprint | DrawingItems | DrawingItemsForPackageSearch | DrawingSettings | DrawingSettingsForIPC,
            // Unused layers, which 095's board layer panel adds to its categories; no layer is listed under it.
            Unused = 32
        }
        /// <remarks/>
        public IEnumerable<AbstractLayer> GetSyetemLayersByCategory(SystemLayerCategory categories)
        {
            // Layers are added in the order of these checks, not in flag order, so
            // DrawingItemsForPackageSearch layers come before DrawingItems layers. Categories that
            // overlap add the same layer more than once: All gives 14 entries, with DrillLayer,
            // MountPointLayer and BackgroundLayer twice each. Unused, or no flag, gives an empty
            // list.
            var resultList = new List<AbstractLayer>();

            if ((categories & SystemLayerCategory.DraftingItemsForFootprint) != 0)
            {
                resultList.Add(DrillLayer);
                resultList.Add(ConnectionPointLayer);
                resultList.Add(MountPointLayer);
            }

            if ((categories & SystemLayerCategory.DrawingItemsForPackageSearch) != 0)
            {
                resultList.Add(DrillLayer);
                resultList.Add(MountPointLayer);
            }

            if ((categories & SystemLayerCategory.DrawingItems) != 0)
            {
                resultList.Add(RatLayer);
                resultList.Add(MarkLayer);
                resultList.Add(ApprovedMarkLayer);
            }

            if ((categories & SystemLayerCategory.DrawingSettings) != 0)
            {
                resultList.Add(BackgroundLayer);
                resultList.Add(CursorLayer);
                resultList.Add(SelectLayer);
                resultList.Add(GridLayer);
                resultList.Add(OriginLayer);
            }

            // DrawingItemsForPackageSearch adds the drill and mount-point layers above.
            if ((categories & SystemLayerCategory.DrawingSettingsForIPC) != 0)
            {
                resultList.Add(BackgroundLayer);
            }

            return resultList;
        }
        /// <remarks/>
        public void OptimizeSetting()
        {
            // Each fallback applies only when its lookup returns null: the number falls back to 1
            // and the type to "Electric", each on its own.
            if (GetCurrentPhysicalLayer() == null)
                CurrentLayerNo = 1;
            if (GetCurrentLayer() == null)
                CurrentLayerType = "Electric";
        }
        /// <remarks/>
        public string ToViewName(int layer, string layertype)
        {
            // If the number matches no physical layer, the result is null. If the layer type is
            // found, its ViewName is shown with the physical layer's name in brackets. Otherwise
            // the raw type string is used, for example "Electric [Top]" for type "Electric" on a
            // physical layer named "Top".
            var physicalLayer = GetPhysicalLayer(layer);
            if (physicalLayer != null)
            {
                foreach (var editableLayer in physicalLayer.SharedLayers)
                    if (editableLayer.SharedName == layertype)
                        return $"{editableLayer.ViewName} [{physicalLayer.SharedName}]";

                return $"{layertype} [{physicalLayer.SharedName}]";
            }
            return null;
        }
        /// <summary>
        /// With an empty inner_type this gives the same result as the two-argument overload.
        /// Otherwise "_" plus the inner name follows the layer part, for example "Electric_Inner1
        /// [Top]" when the type is not found.
        /// </summary>
        public string ToViewName(int layer, string layertype, string inner_type)
        {
            var physicalLayer = GetPhysicalLayer(layer);
            if (physicalLayer != null)
            {
                // The if/else is the whole loop body. The first editable layer whose name matches
                // returns at once.
                foreach (var editableLayer in physicalLayer.SharedLayers)
                    if (inner_type.IsEmpty())
                    {
                        if (editableLayer.SharedName == layertype)
                            return editableLayer.ViewName + " [" + physicalLayer.SharedName + "]";
                    }
                    else
                    {
                        if (editableLayer.SharedName == layertype)
                            return editableLayer.ViewName + "_" + inner_type + " [" + physicalLayer.SharedName + "]";
                    }


                if (inner_type.IsEmpty())
                    return layertype + " [" + physicalLayer.SharedName + "]";
                return layertype + "_" + inner_type + " [" + physicalLayer.SharedName + "]";
            }
            return null;
        }
        /// <summary>
        /// Grouping by number makes each dictionary key unique, so ToDictionary cannot meet a
        /// duplicate key. The HashSet drops repeated layer names within one physical layer.
        /// </summary>
        public Dictionary<int, HashSet<string>> GetLayerTypeDictionary() => (from tuple in GetLayerView()
                                                                             group tuple by tuple.PhysicalLayerNo into g
                                                                             select g).ToDictionary(q => q.Key, q => q.Select(n => n.LayerType).ToHashSet());
        /// <summary>
        /// Lists every layer of the electrical physical layers and then of the other layer, visible
        /// or not, each with a display name built like ToViewName.
        /// </summary>
        public List<(int PhysicalLayerNo, string LayerType, string ViewName)> GetLayerView()
        {
            var resultList = new List<(int PhysicalLayerNo, string LayerType, string ViewName)>();
            foreach(var physicalLayer in ElectricalPhysicalLayers.Concat(new AbstractPhysicalLayer[] { OtherLayer }))
            {
                foreach(var abstractLayer in physicalLayer.SharedLayers)
                {
                    string viewName = $"{abstractLayer.ViewName} [{physicalLayer.SharedName}]";
                    resultList.Add((physicalLayer.SharedNo, abstractLayer.SharedName, viewName));
                }
            }
            return resultList;
        }
        #region LayerStack::Preview
        /// <summary>
        /// Excluded from ProtoBuf, XML and data-contract serialization, so after loading it starts
        /// from zero and is derived again on first read.
        /// </summary>
        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public int PreviewLayer
        {
            get
            {
                // Zero means unset. The preview then defaults to the opposite side from the
                // current layer: current 255 gives 1, and any other current layer gives 255. The
                // value stays fixed after that, even if CurrentLayerNo changes, until it is set to
                // 0 again.
                if (_PreviewLayer == 0)
                    _PreviewLayer = CurrentLayerNo == 255 ? 1 : 255;
                return _PreviewLayer;
            }
            set => _PreviewLayer = value;
        }
        /// <summary>
        /// Returns the physical layer that GetPhysicalLayer finds for PreviewLayer, so its result
        /// may be null.
        /// </summary>
        public AbstractPhysicalLayer GetPreviewPhysicalLayer() => GetPhysicalLayer(PreviewLayer);
        #endregion
        #region LayerStack::Visible
        /// <summary>
        /// Acts as a toggle: if any covered layer is hidden, all are shown; if all are visible, all
        /// are hidden. It covers conductive physical layers, the other layer, their sub-layers and
        /// five system layers. Background, cursor, grid and similar setting layers are left
        /// unchanged.
        /// </summary>
        public void SwitchAllLayerVisibleChange()
        {
            var physicalLayers = new List<AbstractPhysicalLayer>();
            foreach (var abstractPhysicalLayer in PhysicalLayers)
            {
                if (abstractPhysicalLayer is ConductivePhysicalLayer)
                {
                    physicalLayers.Add(abstractPhysicalLayer);
                }
            }
            physicalLayers.Add(OtherLayer);

            var systemLayers = new List<EditableLayer>()
            {
                DrillLayer, ConnectionPointLayer, MountPointLayer, MarkLayer, ApprovedMarkLayer
            };

            // Returns at the first hidden item found. A physical layer is tested through
            // IsVisible, its sub-layers through SharedIsVisible, and the system layers through
            // IsVisible.
            bool FindInvisibleLayer()
            {
                foreach(var physicalLayer in physicalLayers)
                {
                    if (!physicalLayer.IsVisible)
                    {
                        return true;
                    }

                    foreach(var layer in physicalLayer.GetAllLayers)
                    {
                        if (layer is ElectricLayer)
                        {
                            // Inner layers are checked for visibility; the loop below sets them
                            // through the electric layer's SharedIsVisible.
                            foreach (var inner in (layer as ElectricLayer).InnerLayers)
                            {
                                if (!inner.IsVisible)
                                {
                                    return true;
                                }
                            }
                        }
                        if (!layer.SharedIsVisible)
                        {
                            return true;
                        }
                    }
                }

                foreach(var systemLayer in systemLayers)
                {
                    if (!systemLayer.IsVisible)
                    {
                        return true;
                    }
                }
                return false;
            }

            // True here means at least one layer is hidden, so true is the visibility that is then
            // applied to every layer.
            var allLayerInviisible = FindInvisibleLayer();

            // The current-layer visibility flag is cleared on every call, whichever direction the
            // toggle takes.
            IsVisibleCurrentLayer = false;

            foreach(var physicalLayer in physicalLayers)
            {
                physicalLayer.IsVisible = allLayerInviisible;
                foreach (var layer in physicalLayer.GetAllLayers)
                {
                    layer.SharedIsVisible = allLayerInviisible;
                }
            }

            foreach(var systemLayer in systemLayers)
            {
                systemLayer.SharedIsVisible = allLayerInviisible;
            }

            // Sent once, after all visibility changes, so receivers see the final state and not
            // each step.
            Messenger.Default.Send(new LayerStackVisibleChangedMessage(this, this));
        }

        /// <summary>
        /// Sends a LayerStackInstanceChangedMessage for this stack, with the stack as both
        /// arguments, on request.
        /// </summary>
        public void OnLayerStackInstanceChangedMessage()
        {
            Messenger.Default.Send(new LayerStackInstanceChangedMessage(this, this));
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <remarks/>
        public void RaiseEvent(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
        #endregion
        /// <summary>
        /// Marks the current layer, then adds the KeepOut, DesignRule and Dimension layers that are
        /// missing from each physical layer and from the other layer. It finishes by sending a
        /// visibility message.
        /// </summary>
        public void AddNecessaryLayer()
        {
            var clayer = GetCurrentLayer();
            if (clayer != null)
                clayer.IsCurrent = true;

            // Physical layers with a null SharedLayers list are skipped entirely, not given a new
            // list.
            foreach (var physicalLayer in physicalLayersField)
            {
                if (physicalLayer.SharedLayers != null)
                {
                    var assembly = physicalLayer.GetLayer("Assembly"); //アドホックに読み込んでみるだけ

                    // Layer numbers 1, 2, 3, 255 and 0 get fixed colors. Any other number takes a
                    // color from the configured palette, so those colors can differ from one run
                    // to the next.
                    if (physicalLayer.GetLayer("KeepOut") == null)
                        physicalLayer.SharedLayers.Add(new RestrictionLayer
                        {
                            Color = physicalLayer.SharedNo switch
                            {
                                1 => 0xFFEA5C00u,
                                2 => 0xFFF180BEu,
                                3 => 0xFF00A1E9u,
                                255 => 0xFF9645D8u,
                                0 => 0xFFFF0000u,
                                _ => AbstractConfig.ColorPalette.GetAnyColor()
                            },
                            FilledType = FilledType.Bdiagonal.ToString()
                        });

                    if (physicalLayer.GetLayer("DesignRule") == null)
                        physicalLayer.SharedLayers.Add(new DesignRuleLayer
                        {
                            Color = physicalLayer.SharedNo switch
                            {
                                1 => 0xFF67C3F1u,
                                2 => 0xFFB1D665u,
                                3 => 0xFFFABE00u,
                                255 => 0xFFBA42A0u,
                                0 => 0xFF0065D7u,
                                _ => AbstractConfig.ColorPalette.GetAnyColor()
                            },
                            FilledType = FilledType.Fdiagonal.ToString()
                        });

                    // Only layers 1, 255 and 0 get a Dimension layer. Other numbers get none, even
                    // when they have no Dimension layer.
                    if (physicalLayer.GetLayer("Dimension") == null)
                        if (physicalLayer.SharedNo == 1 || physicalLayer.SharedNo == 255 || physicalLayer.SharedNo == 0)
                            physicalLayer.SharedLayers.Add(new CustomLayer
                            {
                                Name = "Dimension",
                                Color = 0xFFE4007Fu
                            });
                }
            }
            // The other layer is checked by type for restriction and design-rule layers, not by
            // name. Any RestrictionLayer or DesignRuleLayer already there, whatever its name,
            // stops a second one from being added.
            bool restriction = false, designRule = false, dimension = false;
            foreach(var layer in OtherLayer.Layers)
            {
                if (layer is RestrictionLayer)
                    restriction = true;
                if (layer is DesignRuleLayer)
                    designRule = true;
                if (layer.SharedName == "Dimension")
                    dimension = true;
            }
            if (!restriction)
                OtherLayer.Layers.Add(new RestrictionLayer() { Color = 0xFFEA5C00u, FilledType = FilledType.Bdiagonal.ToString() });
            // Unlike the design-rule layers added to physical layers above, this one is given no
            // FilledType.
            if (!designRule)
                OtherLayer.Layers.Add(new DesignRuleLayer() { Color = 0xFF67C3F1u });
            if (!dimension)
                OtherLayer.Layers.Add(new CustomLayer() { Name = "Dimension", Color = 0xFFE4007Fu });
            Messenger.Default.Send(new LayerStackVisibleChangedMessage(this, this));
        }
    }
    #endregion
}
