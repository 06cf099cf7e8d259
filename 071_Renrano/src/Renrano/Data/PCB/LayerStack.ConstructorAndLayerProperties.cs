/*
 * Holds a board's layer stack: a list of physical layers, one non-physical "other" layer, the
 * current layer number and type, and a set of single-purpose layers. Every object-valued property
 * creates its layer on first read and raises an after-change event under the field name. Setters
 * raise before and after events under the property name, and only when Equals says the new value
 * differs. SpritRestricedLayer upgrades stacks that hold a single "KeepOut" restriction layer. It
 * inserts route, drill, component and height restriction layers ahead of "DesignRule" in each
 * physical layer's shared layers and in OtherLayer, removes the old layer, and then sends a
 * LayerStackVisibleChangedMessage. The Convert overloads hand the stack to
 * LayerStackModelConverter together with one of four file models.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility.Wpf;

// 
// このソース コードは xsd2code.exe によって自動生成されました。バージョン=1.0.0.13。
// 


namespace Renrano.Data.PCB {
    public partial class LayerStack : Renrano.Data.PCB.SerializableObject, Renrano.Data.Interface.ILayerTreeInfoProvider {
        
        /// <summary>
        /// New stacks start on layer 1 of type "Silk".
        /// </summary>
        public LayerStack() {
            // Only these two fields get values here. Every layer field stays null until its getter
            // is first read, so building a stack raises no events.
            this.currentLayerNoField = 1;
            this.currentLayerTypeField = "Silk";
        }
        
        /// <remarks/>
        [XmlElementAttribute("PhysicalLayers")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<AbstractPhysicalLayer> PhysicalLayers {
            // The getter creates an empty list the first time it is read and raises only the
            // after-change event, passing the field name. Setters pass the property name instead,
            // so listeners that filter on names see two spellings.
            get {
                if ((this.physicalLayersField == null)) {
                    this.physicalLayersField = new Renrano.Utility.Collection.RaiseEventList<AbstractPhysicalLayer>();
                    // The field is assigned before the event is raised. A listener that reads
                    // PhysicalLayers therefore gets the new list and does not enter this branch
                    // again.
                    this.OnAfterPropertyChanged("physicalLayersField", this);
                }
                return this.physicalLayersField;
            }
            set {
                // An equal value raises no events. When the field is null, events are raised even
                // if the new value is also null.
                if ((this.physicalLayersField != null)) {
                    // Equals is called on the current value. By the usual Equals contract a
                    // non-null object is not equal to null, so assigning null clears the field.
                    // The next read then builds a fresh empty list and raises
                    // "physicalLayersField".
                    if ((this.physicalLayersField.Equals(value) != true)) {
                        // The before event runs while the field still holds the outgoing list, so
                        // listeners can read it before it is replaced.
                        this.OnBeforePropertyChanged("PhysicalLayers", this);
                        this.physicalLayersField = value;
                        this.OnAfterPropertyChanged("PhysicalLayers", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("PhysicalLayers", this);
                    this.physicalLayersField = value;
                    this.OnAfterPropertyChanged("PhysicalLayers", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NonePhysicalLayer OtherLayer {
            // As with the other layer properties, reading this never returns null, but the first
            // read has the side effect of raising a change event.
            get {
                if ((this.otherLayerField == null)) {
                    this.otherLayerField = new NonePhysicalLayer();
                    // The event name here is "otherLayerField", not "OtherLayer". A listener that
                    // reacts by name must check for both spellings.
                    this.OnAfterPropertyChanged("otherLayerField", this);
                }
                return this.otherLayerField;
            }
            set {
                if ((this.otherLayerField != null)) {
                    // Whether two layers count as equal is decided by the layer type's Equals.
                    // Assigning an equal instance is ignored, and the old object stays in place.
                    if ((this.otherLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("OtherLayer", this);
                        this.otherLayerField = value;
                        this.OnAfterPropertyChanged("OtherLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("OtherLayer", this);
                    this.otherLayerField = value;
                    this.OnAfterPropertyChanged("OtherLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentLayerNo {
            get {
                // Starts at 1 from the constructor. Unlike the layer getters, this getter has no
                // side effects.
                return this.currentLayerNoField;
            }
            set {
                // The value is an int, so it can be compared directly without a null check;
                // setting the same number raises no events.
                if ((this.currentLayerNoField.Equals(value) != true)) {
                    // The before event sees the old number and the after event sees the new one.
                    // For example, going from 1 to 2, listeners read 1 during the before event and
                    // 2 after it.
                    this.OnBeforePropertyChanged("CurrentLayerNo", this);
                    this.currentLayerNoField = value;
                    this.OnAfterPropertyChanged("CurrentLayerNo", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentLayerType {
            get {
                // Unlike the layer getters, this can return null if null has been assigned,
                // because nothing recreates a default here.
                return this.currentLayerTypeField;
            }
            set {
                // The field starts as "Silk", so the null branch is taken only after null has been
                // assigned. From null, assigning null again still raises both events.
                if ((this.currentLayerTypeField != null)) {
                    // string.Equals is ordinal and case-sensitive, so changing "Silk" to "silk"
                    // counts as a change and raises both events.
                    if ((this.currentLayerTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CurrentLayerType", this);
                        this.currentLayerTypeField = value;
                        this.OnAfterPropertyChanged("CurrentLayerType", this);
                    }
                }
                else {
                    // No comparison is made on this path. Going from null to "Silk" always raises
                    // the before and after events.
                    this.OnBeforePropertyChanged("CurrentLayerType", this);
                    this.currentLayerTypeField = value;
                    this.OnAfterPropertyChanged("CurrentLayerType", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer GridLayer {
            get {
                // GridLayer and the other SystemLayer properties each own a separate field. So
                // each gets its own SystemLayer instance on first read rather than sharing one.
                if ((this.gridLayerField == null)) {
                    this.gridLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("gridLayerField", this);
                }
                return this.gridLayerField;
            }
            set {
                if ((this.gridLayerField != null)) {
                    // If an equal layer is assigned, no events fire and the existing object is
                    // kept. Any reference a caller held to the assigned object is then not the one
                    // stored.
                    if ((this.gridLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GridLayer", this);
                        this.gridLayerField = value;
                        this.OnAfterPropertyChanged("GridLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GridLayer", this);
                    this.gridLayerField = value;
                    this.OnAfterPropertyChanged("GridLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer SnapLayer {
            get {
                // Just reading SnapLayer on a new stack raises an after-change event, and there is
                // no matching before event on this creation path.
                if ((this.snapLayerField == null)) {
                    this.snapLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("snapLayerField", this);
                }
                return this.snapLayerField;
            }
            set {
                if ((this.snapLayerField != null)) {
                    if ((this.snapLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SnapLayer", this);
                        this.snapLayerField = value;
                        this.OnAfterPropertyChanged("SnapLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SnapLayer", this);
                    this.snapLayerField = value;
                    this.OnAfterPropertyChanged("SnapLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer OriginLayer {
            get {
                // The getter never returns null. If null was assigned, the next read replaces it
                // with a new SystemLayer and raises "originLayerField".
                if ((this.originLayerField == null)) {
                    this.originLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("originLayerField", this);
                }
                return this.originLayerField;
            }
            set {
                if ((this.originLayerField != null)) {
                    if ((this.originLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("OriginLayer", this);
                        this.originLayerField = value;
                        this.OnAfterPropertyChanged("OriginLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("OriginLayer", this);
                    this.originLayerField = value;
                    this.OnAfterPropertyChanged("OriginLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DrillLayer DrillLayer {
            get {
                if ((this.drillLayerField == null)) {
                    // Inside this class the name DrillLayer in "new DrillLayer()" resolves to the
                    // type, because C# lets a property share its type's name. The same holds for
                    // RatLayer and MarkLayer below.
                    this.drillLayerField = new DrillLayer();
                    this.OnAfterPropertyChanged("drillLayerField", this);
                }
                return this.drillLayerField;
            }
            set {
                if ((this.drillLayerField != null)) {
                    // Replacing an existing drill layer raises "DrillLayer" twice, first before
                    // and then after the swap. Creating it lazily raises "drillLayerField" only
                    // once.
                    if ((this.drillLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("DrillLayer", this);
                        this.drillLayerField = value;
                        this.OnAfterPropertyChanged("DrillLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("DrillLayer", this);
                    this.drillLayerField = value;
                    this.OnAfterPropertyChanged("DrillLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer BackgroundLayer {
            get {
                if ((this.backgroundLayerField == null)) {
                    this.backgroundLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("backgroundLayerField", this);
                }
                return this.backgroundLayerField;
            }
            set {
                if ((this.backgroundLayerField != null)) {
                    // Same compare-then-notify order as the other layer setters: before event,
                    // assignment, after event, all skipped when Equals reports no change.
                    if ((this.backgroundLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("BackgroundLayer", this);
                        this.backgroundLayerField = value;
                        this.OnAfterPropertyChanged("BackgroundLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("BackgroundLayer", this);
                    this.backgroundLayerField = value;
                    this.OnAfterPropertyChanged("BackgroundLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer CursorLayer {
            get {
                if ((this.cursorLayerField == null)) {
                    this.cursorLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("cursorLayerField", this);
                }
                return this.cursorLayerField;
            }
            set {
                if ((this.cursorLayerField != null)) {
                    if ((this.cursorLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CursorLayer", this);
                        this.cursorLayerField = value;
                        this.OnAfterPropertyChanged("CursorLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("CursorLayer", this);
                    this.cursorLayerField = value;
                    this.OnAfterPropertyChanged("CursorLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer SelectLayer {
            get {
                if ((this.selectLayerField == null)) {
                    this.selectLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("selectLayerField", this);
                }
                return this.selectLayerField;
            }
            set {
                if ((this.selectLayerField != null)) {
                    if ((this.selectLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SelectLayer", this);
                        this.selectLayerField = value;
                        this.OnAfterPropertyChanged("SelectLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SelectLayer", this);
                    this.selectLayerField = value;
                    this.OnAfterPropertyChanged("SelectLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemLayer HilightLayer {
            get {
                if ((this.hilightLayerField == null)) {
                    this.hilightLayerField = new SystemLayer();
                    this.OnAfterPropertyChanged("hilightLayerField", this);
                }
                return this.hilightLayerField;
            }
            set {
                if ((this.hilightLayerField != null)) {
                    if ((this.hilightLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("HilightLayer", this);
                        this.hilightLayerField = value;
                        this.OnAfterPropertyChanged("HilightLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("HilightLayer", this);
                    this.hilightLayerField = value;
                    this.OnAfterPropertyChanged("HilightLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RatLayer RatLayer {
            get {
                if ((this.ratLayerField == null)) {
                    // Creates a plain RatLayer with its own defaults. No other layer is consulted
                    // when it is built.
                    this.ratLayerField = new RatLayer();
                    this.OnAfterPropertyChanged("ratLayerField", this);
                }
                return this.ratLayerField;
            }
            set {
                if ((this.ratLayerField != null)) {
                    if ((this.ratLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("RatLayer", this);
                        this.ratLayerField = value;
                        this.OnAfterPropertyChanged("RatLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("RatLayer", this);
                    this.ratLayerField = value;
                    this.OnAfterPropertyChanged("RatLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarkLayer MarkLayer {
            get {
                if ((this.markLayerField == null)) {
                    // Reading MarkLayer for the first time creates it and raises "markLayerField".
                    // Code that only inspects the stack therefore still raises this event once.
                    this.markLayerField = new MarkLayer();
                    this.OnAfterPropertyChanged("markLayerField", this);
                }
                return this.markLayerField;
            }
            set {
                if ((this.markLayerField != null)) {
                    if ((this.markLayerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("MarkLayer", this);
                        this.markLayerField = value;
                        this.OnAfterPropertyChanged("MarkLayer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("MarkLayer", this);
                    this.markLayerField = value;
                    this.OnAfterPropertyChanged("MarkLayer", this);
                }
            }
        }

        #region 拡張コード
        /// <summary>
        /// 元のデータから禁止エリアを分割する
        /// </summary>
        public void SpritRestricedLayer()
        {
            // 現在アクティブなレイヤーを取得して確定
            var currentLayer = GetCurrentLayer();
            // The current layer is marked before any layers are inserted or removed, so the flag
            // is set on the object found under the original layout.
            if (currentLayer != null)
            {
                currentLayer.IsCurrent = true;
            }

            // すべての禁止エリアをReLayerSystemのものに統一する
            foreach (var physicalLayer in physicalLayersField)
            {
                // 共有レイヤーがあるレイヤーのみ処理開始
                if (physicalLayer.SharedLayers != null)
                {
                    // レストリクションデータを取得
                    var RestriLayer = physicalLayer.GetLayer("KeepOut");

                    // 配線禁止エリアは一つしかない可能性あり　KeepOutがあって、RouteKeepoutがないならKeepOutを配線禁止エリアに変換
                    if (physicalLayer.GetLayer("RouteKeepout") == null)
                    {
                        // Each of the four blocks below has its own check. A physical layer that
                        // lacks only some of the new layer names gets only those, and a block is
                        // skipped whenever GetLayer already finds its name.
                        uint color;
                        // A fixed colour is used for shared numbers 1, 2, 3, 255 and 0; any other
                        // number takes a colour from the palette, so two unlisted layers may get
                        // different colours on each run.
                        switch (physicalLayer.SharedNo)
                        {
                            case 1:
                                // For example, a physical layer with SharedNo 1 gets 0xFFEA5C00,
                                // the same value that every restriction layer in OtherLayer
                                // receives further down.
                                color = 0xFFEA5C00;
                                break;
                            case 2:
                                color = 0xFFF180BE;
                                break;
                            case 3:
                                color = 0xFF00A1E9;
                                break;
                            case 255:
                                color = 0xFF9645D8;
                                break;
                            case 0:
                                color = 0xFFFF0000;
                                break;
                            default: //それ以外
                                color = Renrano.Data.Serialize.Config.AbstractConfig.ColorPalette.GetAnyColor();
                                break;
                        };

                        // 結合部をインサートすべき場所を取得
                        var idx = physicalLayer.SharedLayers.IndexOf(physicalLayer.GetLayer("DesignRule") as EditableLayer);

                        // When an old KeepOut layer exists, its shared lock and visibility carry
                        // over to the new layer so the user sees the same state as before;
                        // otherwise the new layer keeps its own defaults.
                        if (RestriLayer != null)
                        {
                            // Inserting at idx pushes "DesignRule" and everything after it one
                            // place back. Each block looks idx up again. So with DesignRule at
                            // index 3, the route layer goes to 3, DesignRule moves to 4, the drill
                            // layer goes to 4, and the new layers end up in block order just ahead
                            // of DesignRule.
                            physicalLayer.SharedLayers.Insert(idx, new RouteRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString(),
                                IsLocked = RestriLayer.SharedIsLocked,
                                IsVisible = RestriLayer.SharedIsVisible
                            });
                        }
                        else
                        {
                            physicalLayer.SharedLayers.Insert(idx, new RouteRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString()
                            });
                        }
                    }

                    // ビア禁止エリアは一つしかない可能性あり　KeepOutがあって、ドリルエリアがないならKeepOutをビア禁止エリアに変換
                    if (physicalLayer.GetLayer("DrillKeepout") == null)
                    {
                        // The colour table matches the routing table above, so the route and via
                        // keep-out layers of one shared number always share a colour.
                        uint color;
                        switch (physicalLayer.SharedNo)
                        {
                            case 1:
                                color = 0xFFEA5C00;
                                break;
                            case 2:
                                color = 0xFFF180BE;
                                break;
                            case 3:
                                color = 0xFF00A1E9;
                                break;
                            case 255:
                                color = 0xFF9645D8;
                                break;
                            case 0:
                                color = 0xFFFF0000;
                                break;
                            default: //それ以外
                                color = Renrano.Data.Serialize.Config.AbstractConfig.ColorPalette.GetAnyColor();
                                break;
                        };

                        // 結合部をインサートすべき場所を取得
                        var idx = physicalLayer.SharedLayers.IndexOf(physicalLayer.GetLayer("DesignRule") as EditableLayer);

                        // RestriLayer was looked up once, before any insert, so every block copies
                        // its flags from the same old layer. The inserts do not change which
                        // object it refers to.
                        if (RestriLayer != null)
                        {
                            physicalLayer.SharedLayers.Insert(idx, new DrillRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString(),
                                IsLocked = RestriLayer.SharedIsLocked,
                                IsVisible = RestriLayer.SharedIsVisible
                            });
                        }
                        else
                        {
                            physicalLayer.SharedLayers.Insert(idx, new DrillRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString()
                            });
                        }
                    }

                    // 配置禁止エリアは配置可能なレイヤーにしか配置できないので注意
                    if (ComponentRestrictedArea.IsPlaceableLayer( physicalLayer.SharedNo ) && physicalLayer.GetLayer("ComponentKeepout") == null)
                    {
                        // This table has no cases for 2 and 3. Any such shared number that
                        // IsPlaceableLayer accepts takes a palette colour here, while its route
                        // and drill layers take a fixed one.
                        uint color;
                        switch (physicalLayer.SharedNo)
                        {
                            case 1:
                                color = 0xFFEA5C00;
                                break;
                            case 255:
                                color = 0xFF9645D8;
                                break;
                            case 0:
                                color = 0xFFFF0000;
                                break;
                            default: //それ以外
                                color = Renrano.Data.Serialize.Config.AbstractConfig.ColorPalette.GetAnyColor();
                                break;
                        };

                        // 結合部をインサートすべき場所を取得
                        var idx = physicalLayer.SharedLayers.IndexOf(physicalLayer.GetLayer("DesignRule") as EditableLayer);

                        // Component layers are added only when IsPlaceableLayer accepts SharedNo.
                        // Other physical layers get only the route and drill layers from this
                        // method.
                        if (RestriLayer != null)
                        {
                            physicalLayer.SharedLayers.Insert(idx, new ComponentRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString(),
                                IsLocked = RestriLayer.SharedIsLocked,
                                IsVisible = RestriLayer.SharedIsVisible
                            });
                        }
                        else
                        {
                            physicalLayer.SharedLayers.Insert(idx, new ComponentRestrictionLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString()
                            });
                        }
                    }

                    // 高さ制限は配置可能なレイヤーにしか配置できないので注意
                    if (HeightLimitArea.IsPlaceableLayer( physicalLayer.SharedNo ) && physicalLayer.GetLayer("HeightLimit") == null)
                    {
                        // This is the same table as the component block, so the component and
                        // height layers of shared numbers 1, 255 and 0 get the same fixed colour.
                        uint color;
                        switch (physicalLayer.SharedNo)
                        {
                            case 1:
                                color = 0xFFEA5C00;
                                break;
                            case 255:
                                color = 0xFF9645D8;
                                break;
                            case 0:
                                color = 0xFFFF0000;
                                break;
                            default: //それ以外
                                color = Renrano.Data.Serialize.Config.AbstractConfig.ColorPalette.GetAnyColor();
                                break;
                        };

                        // 結合部をインサートすべき場所を取得
                        var idx = physicalLayer.SharedLayers.IndexOf(physicalLayer.GetLayer("DesignRule") as EditableLayer);

                        if (RestriLayer != null)
                        {
                            // After this last insert the old layer is removed from SharedLayers.
                            // It goes last because all four blocks read its lock and visibility
                            // first.
                            physicalLayer.SharedLayers.Insert(idx, new HeightLimitLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString(),
                                IsLocked = RestriLayer.SharedIsLocked,
                                IsVisible = RestriLayer.SharedIsVisible
                            });
                        }
                        else
                        {
                            physicalLayer.SharedLayers.Insert(idx, new HeightLimitLayer()
                            {
                                Color = color,
                                FilledType = FilledType.Bdiagonal.ToString()
                            });
                        }
                    }

                    // 変換処理が済んだので古いデータを削除
                    physicalLayer.SharedLayers.Remove(RestriLayer as RestrictionLayer);
                }
            }

            // 部品面、ビア、配線、高さ禁止エリアそれぞれが存在するか確認
            bool isRouteLayer = false;
            // These flags record which new restriction types OtherLayer already holds. OtherLayer
            // is read through its property, so it is created first if its field was null.
            bool isComponentLayer = false;
            bool isDrillLayer = false;
            bool isHeightLayer = false;

            // Because inserts happen only after this scan, a layer added below is never counted,
            // and each type is added at most once per call.
            foreach(var l in OtherLayer.Layers)
            {
                // Each test uses "is", so subclasses also count. The tests are independent rather
                // than else-if, and the loop always visits every layer.
                if (l is RouteRestrictionLayer)
                {
                    isRouteLayer = true;
                }
                if (l is DrillRestrictionLayer)
                {
                    isDrillLayer = true;
                }
                if(l is ComponentRestrictionLayer)
                {
                    isComponentLayer = true;
                }
                if(l is HeightLimitLayer)
                {
                    isHeightLayer = true;
                }
            }

            // 変換のために、とりあえず旧データで処理を試行
            var oldlayer = OtherLayer.GetLayer("KeepOut");

            // 配線禁止エリア
            if (!isRouteLayer)
            {
                // As with the physical layers, idx is taken again in every block because the
                // previous insert moved DesignRule one place back.
                var idx = OtherLayer.Layers.IndexOf(OtherLayer.GetLayer("DesignRule") as EditableLayer);
                // oldlayer is OtherLayer's own "KeepOut", not one from a physical layer, so the
                // lock and visibility copied here come from OtherLayer alone.
                if (oldlayer != null)
                {
                    // Other layers always get the fixed colour 0xFFEA5C00, whatever the
                    // shared-number colours on the physical layers.
                    OtherLayer.Layers.Insert(idx, new RouteRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString(), IsVisible = oldlayer.SharedIsVisible, IsLocked = oldlayer.SharedIsLocked });
                }
                else
                {
                    OtherLayer.Layers.Insert(idx, new RouteRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString() });
                }

            }

            // ビア禁止エリア
            if (!isDrillLayer)
            {
                var idx = OtherLayer.Layers.IndexOf(OtherLayer.GetLayer("DesignRule") as EditableLayer);
                if (oldlayer != null)
                {
                    OtherLayer.Layers.Insert(idx, new DrillRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString(), IsVisible = oldlayer.SharedIsVisible, IsLocked = oldlayer.SharedIsLocked });
                }
                else
                {
                    OtherLayer.Layers.Insert(idx, new DrillRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString() });
                }

            }

            // 配置禁止エリア
            if (!isComponentLayer)
            {
                var idx = OtherLayer.Layers.IndexOf(OtherLayer.GetLayer("DesignRule") as EditableLayer);
                if (oldlayer != null)
                {
                    OtherLayer.Layers.Insert(idx, new ComponentRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString(), IsVisible = oldlayer.SharedIsVisible, IsLocked = oldlayer.SharedIsLocked });
                }
                else
                {
                    OtherLayer.Layers.Insert(idx, new ComponentRestrictionLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString() });
                }

            }

            // 高さ制限エリア
            if (!isHeightLayer)
            {
                // With none of the four types present and DesignRule at index k, the final order
                // is route, drill, component and height at k to k+3, with DesignRule at k+4.
                var idx = OtherLayer.Layers.IndexOf(OtherLayer.GetLayer("DesignRule") as EditableLayer);
                if (oldlayer != null)
                {
                    OtherLayer.Layers.Insert(idx, new HeightLimitLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString(), IsVisible = oldlayer.SharedIsVisible, IsLocked = oldlayer.SharedIsLocked });
                }
                else
                {
                    OtherLayer.Layers.Insert(idx, new HeightLimitLayer() { Color = 0xFFEA5C00, FilledType = FilledType.Bdiagonal.ToString() });
                }

            }

            // 変換処理が済んだので古いデータを削除
            if (oldlayer != null)
            {
                // The old layer is dropped only after all four blocks have read its
                // SharedIsVisible and SharedIsLocked.
                OtherLayer.Layers.Remove(oldlayer as RestrictionLayer);
            }

            // レイヤービューを更新
            Messenger.Default.Send<LayerStackVisibleChangedMessage>(new LayerStackVisibleChangedMessage(this, this));
        }

        /// <summary>
        /// Each overload passes the stack to LayerStackModelConverter, which upgrades it in place
        /// from the given file model.
        /// </summary>
        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver)
        {
            LayerStackModelConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver)
        {
            // The overload is chosen at compile time from the argument's static type. A bare null
            // argument matches several overloads and does not compile.
            LayerStackModelConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.FootPrint.Model from_ver)
        {
            LayerStackModelConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.IPCFootPrint.Model from_ver)
        {
            // Every overload returns nothing. Callers see the outcome only through this stack's
            // own properties and the events they raise.
            LayerStackModelConverter.Convert(from_ver, this);
        }
        #endregion
    }
}
