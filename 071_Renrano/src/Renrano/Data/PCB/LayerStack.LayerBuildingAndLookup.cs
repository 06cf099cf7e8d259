/*
 * Builds the default layers and materials of a LayerStack and answers lookups over its physical
 * layers. BuildCopperLayerSet appends the bottom copper layer with its film layers, and
 * BuildOtherLayers fills OtherLayer. For LayerKind.ExportLayer, both methods read the same
 * copperLayers list and split it: CopperLayerSet entries go under the bottom layer and all others
 * go under OtherLayer. CloneLayersFrom and AddMissingMaterial merge another stack into this one
 * while keeping layers and materials the other stack lacks. Lookups go through GetPhysicalLayer by
 * number, with OtherLayer answering its own number, and GetLayer prefers _cachedLayers whenever
 * that cache is set.
 */
namespace Renrano.Data.PCB
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using System.Linq;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Wpf;
    using Renrano.Utility.Converter;
    
    /// <summary>
    /// LayerStack の基になるクラス
    /// </summary>
    public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider
    {
        #region メソッド
        #region BuildCopperLayerSet 下層の回路基板層を作成する
        /// <summary>
        /// 下層の回路基板層を作成して追加する
        /// </summary>
        private void BuildCopperLayerSet(LayerKind a, IEnumerable<ILayerSet> copperLayers = null)
        {
            // The bottom copper layer; its No of 255 is the number GetPairLayerNoTable pairs with
            // layer 1 when the board is flipped.
            var physicalLayer3 = new ConductivePhysicalLayer(true);
            physicalLayer3.No = 255;
            physicalLayer3.Name = "Bottom";
            physicalLayer3.MaterialName = "Copper";
            physicalLayer3.CopperLayerName = CopperLayerType.Route.ToString();

            // Support3 leaves SharedThickness unset; every other kind gets 43 microns converted by
            // UnitConverterD.Micron2Du.
            if (a != LayerKind.Support3)
            {
                var thickness3 = UnitConverterD.Micron2Du(43.0);
                physicalLayer3.SharedThickness = thickness3;
            }

            {
                // Only the electric layer's color and fill are adjusted here; the film layers
                // below are new objects added to Layers.
                var electricLayer3 = physicalLayer3.GetElectricLayer();

                var silk = new CustomLayer { Name = "Silk", Color = 0xfff49700 };
                var paste = new CustomLayer { Name = "Paste", Color = 0xffe4d5cd };
                var solder = new CustomLayer { Name = "Solder", Color = 0xff026e20 };
                var assembly = new CustomLayer { Name = "Assembly", Color = 0xffe6e6e6, FilledType = FilledType.Null.ToString() };
                var ml3 = new RouteRestrictionLayer { Color = 0xfff08200, FilledType = FilledType.Bdiagonal.ToString() };
                var dl3 = new DrillRestrictionLayer { Color = 0xfff08200, FilledType = FilledType.Bdiagonal.ToString() };
                var cl3 = new ComponentRestrictionLayer { Color = 0xfff08200, FilledType = FilledType.Bdiagonal.ToString() };
                var hl3 = new HeightLimitLayer { Color = 0xfff08200, FilledType = FilledType.Bdiagonal.ToString() };
                var drcr = new DesignRuleLayer { Color = 0xffff0000, FilledType = FilledType.Null.ToString() };
                var dimension = new CustomLayer { Name = "Dimension", Color = 0xff9645d8 };

                // Only ExportLayer gives silk, paste and dimension a Fill type; other kinds leave
                // FilledType as the initializers set it.
                if (a == LayerKind.ExportLayer)
                {
                    silk.FilledType = FilledType.Fill.ToString();
                }

                if (a == LayerKind.ExportLayer)
                {
                    paste.FilledType = FilledType.Fill.ToString();
                }

                electricLayer3.Color = 0xfffee670;
                // Nomal and ExportLayer hatch the electric and solder layers with Bdiagonal; other
                // kinds leave those two as constructed.
                if (a == LayerKind.Nomal || a == LayerKind.ExportLayer)
                {
                    electricLayer3.FilledType = FilledType.Bdiagonal.ToString();
                }
                if (a == LayerKind.Nomal || a == LayerKind.ExportLayer)
                {
                    solder.FilledType = FilledType.Bdiagonal.ToString();
                }

                if (a == LayerKind.ExportLayer)
                {
                    dimension.FilledType = FilledType.Fill.ToString();
                }

                // Insert at index 0 puts silk ahead of whatever Layers already holds, and every
                // later layer is appended. The final order is silk, the existing layers, paste,
                // solder, assembly, then the four restriction layers.
                physicalLayer3.Layers.Insert(0, silk);

                physicalLayer3.Layers.Add(paste);
                physicalLayer3.Layers.Add(solder);
                physicalLayer3.Layers.Add(assembly);
                physicalLayer3.Layers.Add(ml3);
                physicalLayer3.Layers.Add(dl3);
                physicalLayer3.Layers.Add(cl3);
                physicalLayer3.Layers.Add(hl3);

                // DataSymbol omits the design-rule and Dimension layers here. BuildOtherLayers
                // likewise skips its Dimension layer for that kind, but still adds its design-rule
                // layer.
                if (a != LayerKind.DataSymbol)
                {
                    physicalLayer3.Layers.Add(drcr);
                    physicalLayer3.Layers.Add(dimension);
                }

                // copperLayers is read only for ExportLayer, so callers must pass it for that
                // kind. Each CopperLayerSet entry becomes a filled CustomLayer named by its
                // LayerType, while BuildOtherLayers takes the remaining entries.
                if (a == LayerKind.ExportLayer)
                {
                    foreach (var layer in copperLayers.Where(l => l as CopperLayerSet != null))
                    {
                        physicalLayer3.Layers.Add(new CustomLayer { Name = layer.LayerType, Color = 0xff7e86c1, FilledType = FilledType.Fill.ToString() });
                    }
                }
            }

            // The finished layer is appended, so it comes after any physical layers already in
            // PhysicalLayers.
            PhysicalLayers.Add(physicalLayer3);
        }
        #endregion
        #region BuildOtherLayers その他レイヤを作成する
        /// <summary>
        /// その他レイヤのデフォルトのレイヤ設定をする
        /// </summary>
        private void BuildOtherLayers(LayerKind a, IEnumerable<ILayerSet> copperLayers = null)
        {
            // For Support3, OtherLayer is not cleared and gets no board layer, so the layers below
            // are appended to what it already holds. Calling this twice with Support3 therefore
            // adds a second set of restriction layers.
            if (a != LayerKind.Support3)
            {
                OtherLayer.Layers.Clear();
                var boardLayer = new BoardLayer();
                boardLayer.Color = 0xff00ff00;
                boardLayer.FilledType = FilledType.Fill.ToString();

                OtherLayer.Layers.Add(boardLayer);
            }

            OtherLayer.Layers.Add(new RouteRestrictionLayer { Color = 0xffcccccc, FilledType = FilledType.Bdiagonal.ToString() });
            OtherLayer.Layers.Add(new DrillRestrictionLayer { Color = 0xffcccccc, FilledType = FilledType.Bdiagonal.ToString() });
            OtherLayer.Layers.Add(new ComponentRestrictionLayer { Color = 0xffcccccc, FilledType = FilledType.Bdiagonal.ToString() });
            OtherLayer.Layers.Add(new HeightLimitLayer { Color = 0xffcccccc, FilledType = FilledType.Bdiagonal.ToString() });
            OtherLayer.Layers.Add(new DesignRuleLayer { Color = 0xffff0000, FilledType = FilledType.Null.ToString() });

            // Dimension is left out only for DataSymbol.
            if (a != LayerKind.DataSymbol)
            {
                var otherPerm = new CustomLayer();
                otherPerm.Color = 0xfffff100;
                otherPerm.FilledType = FilledType.Fill.ToString();
                otherPerm.Name = "Dimension";
                OtherLayer.Layers.Add(otherPerm);
            }

            // The complement of the copper split in BuildCopperLayerSet: entries that are not
            // CopperLayerSet become filled CustomLayers on OtherLayer, named by LayerType.
            // copperLayers must be non-null for ExportLayer.
            if (a == LayerKind.ExportLayer)
            {
                foreach (var layer in copperLayers.Where(l => l as CopperLayerSet == null))
                {
                    OtherLayer.Layers.Add(new CustomLayer { Name = layer.LayerType, Color = 0xfffff100, FilledType = FilledType.Fill.ToString() });
                }
            }
        }
        #endregion
        #region ApplyLayerColors 固定レイヤの色を設定する
        /// <summary>
        /// レイヤスタックの固定レイヤの色を設定する
        /// </summary>
        private void ApplyLayerColors()
        {
            // 背景は常に不透明の黒
            this.BackgroundLayer.Color = 0xff000000;
            // Fixed colors for the stack's single-instance view layers; SetDefaultLayersForDxfPCB
            // copies only six of these from another stack.
            this.DrillLayer.Color = 0xff666666;
            this.RatLayer.Color = 0xffffffff;
            this.MarkLayer.Color = 0xffffffff;
            this.ApprovedMarkLayer.Color = 0xfff08200;
            this.ConnectionPointLayer.Color = 0xffba42a0;
            this.MountPointLayer.Color = 0xffff4848;
            this.GridLayer.Color = 0xff4d4d4d;
            this.SelectLayer.Color = 0xffff0000;
            this.HilightLayer.Color = 0xffff0000;
            this.CursorLayer.Color = 0xffffffff;

            this.OriginLayer.Color = 0xfffce9e4;
        }
        #endregion
        #region ApplySharedNames レイヤスタックの固定レイヤ（共有）の名前情報を設定する
        /// <summary>
        /// レイヤスタックの固定レイヤ（共有）の名前情報を設定する
        /// </summary>
        private void ApplySharedNames()
        {
            // Assigns fixed SharedName values to seven view layers; SetDefaultLayersForDxfPCB
            // calls this after copying colors.
            this.GridLayer.SharedName = "Grid";
            this.SnapLayer.SharedName = "Snap";
            this.OriginLayer.SharedName = "Origin";
            this.BackgroundLayer.SharedName = "Background";
            this.CursorLayer.SharedName = "Cursor";
            this.SelectLayer.SharedName = "Select";
            this.HilightLayer.SharedName = "Hilight";
        }
        #endregion
        #region SetDefaultLayersForDxfPCB 新規ファイルを作成した時用のデフォルトのレイヤ設定
        /// <summary>
        /// Resets the stack to a single Top layer numbered 1 with a colored electric layer. It then
        /// copies the background, grid, select, highlight, cursor and origin colors from original
        /// and hides the mount-point layer. This method leaves OtherLayer, the materials and the
        /// other fixed layers' colors as they are.
        /// </summary>
        public void SetDefaultLayersForDxfPCB(LayerStack original)
        {
            // Clearing first makes Top the only physical layer, so afterwards GetPhysicalLayer
            // finds only 1 and OtherLayer's number.
            this.PhysicalLayers.Clear();
            var physicalLayer = new ConductivePhysicalLayer(true);
            physicalLayer.No = 1;
            physicalLayer.Name = "Top";
            physicalLayer.MaterialName = "Copper";
            physicalLayer.CopperLayerName = CopperLayerType.Route.ToString();

            {
                var electricLayer = physicalLayer.GetElectricLayer();
                electricLayer.Color = 0xff2bb0ec;
            }
            this.PhysicalLayers.Add(physicalLayer);

            this.BackgroundLayer.Color = original.BackgroundLayer.Color;
            this.GridLayer.Color = original.GridLayer.Color;
            this.SelectLayer.Color = original.SelectLayer.Color;
            this.HilightLayer.Color = original.HilightLayer.Color;
            this.CursorLayer.Color = original.CursorLayer.Color;
            this.OriginLayer.Color = original.OriginLayer.Color;
            ApplySharedNames();

            this.MountPointLayer.IsVisible = false;
        }
        #endregion
        #region AddDefaultMaterials 材料初期化
        /// <summary>
        /// 材料初期化
        /// </summary>
        private void AddDefaultMaterials()
        {
            // Materials are appended without a name check, so a second call duplicates every
            // entry; AddMissingMaterial is the path that skips names already present.
            this.BoardThickness = UnitConverterD.Mm2Du(1.6);
            this.PlatingThickness = UnitConverterD.Mm2Du(0.025);

            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Aluminum",
                Conductivity = 37.4,
                SpecificGravity = 2.7
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Platinum",
                Conductivity = 9.4,
                SpecificGravity = 21.45
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Gold",
                Conductivity = 45.5,
                SpecificGravity = 19.32
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Iron",
                Conductivity = 19.6,
                SpecificGravity = 7.87
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Silver",
                Conductivity = 61.4,
                SpecificGravity = 10.49
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Copper",
                Conductivity = 59,
                SpecificGravity = 8.96
            });
            this.ConductiveMaterials.Add(new ConductiveMaterial()
            {
                Name = "Tin",
                Conductivity = 7.9,
                SpecificGravity = 7.31
            });

            // Insulating materials use the same unconditional append; Name is the key
            // AddMissingMaterial compares on.
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "Air",
                RelativePermittivity = 1.0,
                DissipationFactor = 0,
                SpecificGravity = 0.0012
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "FR2",
                RelativePermittivity = 4.6,
                DissipationFactor = 0,
                SpecificGravity = 1.4
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "FR3",
                RelativePermittivity = 4.6,
                DissipationFactor = 0,
                SpecificGravity = 1.4
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "FR4",
                RelativePermittivity = 4.6,
                DissipationFactor = 0.018,
                SpecificGravity = 1.85
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "FR5",
                RelativePermittivity = 5.2,
                DissipationFactor = 0,
                SpecificGravity = 1.85
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "G10",
                RelativePermittivity = 5.2,
                DissipationFactor = 0,
                SpecificGravity = 1.85
            });
            this.InsulatingMaterials.Add(new InsulatingMaterial()
            {
                Name = "G11",
                RelativePermittivity = 5.2,
                DissipationFactor = 0,
                SpecificGravity = 1.85
            });
        }
        #endregion

        /// <summary>
        /// レイヤを複製する
        /// </summary>
        public void CloneLayersFrom(LayerStack other)
        {
            // まず現在のレイヤの有無を表すキャッシュを作る
            CurrentLayerNo = 1;
            // Snapshot of this stack's layers, taken before anything is replaced, keyed by
            // physical layer number and then by SharedName. A repeated SharedName within one
            // physical layer keeps the last one seen.
            var newLayerExites = new Dictionary<int, Dictionary<string, AbstractLayer>>();
            foreach (var n in GetPhysicalLayerNos())
            {
                var p = GetPhysicalLayer(n);
                newLayerExites[n] = new Dictionary<string, AbstractLayer>();
                foreach (var l in p.GetAllLayers)
                {
                    newLayerExites[n][l.SharedName] = l;
                }
            }

            // OtherLayer's layers are stored under key 0, assigned after the loop, so this is what
            // key 0 holds afterwards.
            newLayerExites[0] = new Dictionary<string, AbstractLayer>();
            foreach (var l in OtherLayer.Layers)
            {
                newLayerExites[0][l.SharedName] = l;
            }


            // The snapshot must exist before this Clear, since afterwards this stack only holds
            // clones of other's layers.
            PhysicalLayers.Clear();
            foreach (var lsp in other.PhysicalLayers)
            {
                this.PhysicalLayers.Add(lsp.Clone() as AbstractPhysicalLayer);
            }

            OtherLayer.Layers.Clear();
            foreach (var l in other.OtherLayer.Layers)
            {
                this.OtherLayer.Layers.Add(l.Clone() as EditableLayer);
            }
            // 無いレイヤの追加
            var no = other.GetPhysicalLayerNos();
            // For each number present in both stacks, layers this stack had that other's matching
            // layer lacks (by SharedName) are cloned back into SharedLayers. Numbers other has but
            // this stack lacked are skipped, and numbers only this stack had are dropped.
            foreach (var n in no)
            {
                if (!newLayerExites.ContainsKey(n))
                {
                    continue;
                }
                var p = other.GetPhysicalLayer(n);

                foreach (var l in newLayerExites[n])
                {
                    if (p.GetLayer(l.Key) != null)
                    {
                        continue;
                    }

                    this.GetPhysicalLayer(n).SharedLayers.Add(l.Value.Clone() as EditableLayer);
                }
            }
            foreach (var l in newLayerExites[0])
            {
                if (other.OtherLayer.GetLayer(l.Key) != null)
                {
                    continue;
                }

                // Snapshot entries that are not EditableLayer are not restored to OtherLayer.
                if (l.Value as EditableLayer != null)
                {
                    this.OtherLayer.Layers.Add(l.Value.Clone() as EditableLayer);
                }
            }

            // Notifies listeners that layer visibility may have changed, sending this stack as
            // both arguments.
            Messenger.Default.Send(new LayerStackVisibleChangedMessage(this, this));
        }

        /// <summary>
        /// 不足している材料を追加する
        /// </summary>
        public void AddMissingMaterial(LayerStack other)
        {
            // Names are captured once before the loop, so the comparison is against this stack's
            // materials at entry. Matching is by exact Name, and the added entries come from
            // Clone().
            var cm = ConductiveMaterials.Select(cm1 => cm1.Name).ToArray();
            foreach (var m in other.ConductiveMaterials)
            {
                if (cm.Contains(m.Name))
                {
                    continue;
                }

                this.ConductiveMaterials.Add(m.Clone() as ConductiveMaterial);
            }
            var im = InsulatingMaterials.Select(im1 => im1.Name).ToArray();
            foreach (var m in other.InsulatingMaterials)
            {
                if (!im.Contains(m.Name))
                {
                    this.InsulatingMaterials.Add(m.Clone() as InsulatingMaterial);
                }
            }
        }
        #region GetCurrentPhysicalLayer 現在のレイヤの取得
        /// <summary>
        /// 現在の回路基板層の取得 未登録の場合は null
        /// </summary>
        public AbstractPhysicalLayer GetCurrentPhysicalLayer()
        {
            // Reads the backing field directly. It returns OtherLayer when the current number
            // equals its SharedNo, and null when no physical layer has that number.
            return GetPhysicalLayer(currentLayerNoField);
        }
        #endregion
        #region GetCurrentLayer 現在のレイヤの取得
        /// <summary>
        /// 現在のレイヤの取得 未登録の場合は null
        /// </summary>
        public AbstractLayer GetCurrentLayer()
        {
            // Subject to GetLayer's cache rule: once _cachedLayers is set, a pair missing from it
            // yields null.
            return GetLayer(currentLayerNoField, currentLayerTypeField);
        }
        #endregion
        #region _GetPhysicalLayer 一つの回路基板層に対応するレイヤをただしく取得する
        /// <summary>
        /// 一つの回路基板層に対応するレイヤをただしく取得する
        /// </summary>
        public AbstractPhysicalLayer GetPhysicalLayer(int plNo)
        {
            // 特殊レイヤNo 0なら、その他レイヤを返す
            if (plNo == OtherLayer.SharedNo)
            {
                return OtherLayer;
            }

            // Linear search that returns the first layer with a matching SharedNo; a later layer
            // with the same number is never returned.
            foreach (var physicalLayer in PhysicalLayers)
            {
                if (physicalLayer.SharedNo == plNo)
                {
                    return physicalLayer;
                }
            }

            return null;
        }
        #endregion
        #region _GetLayer 回路基板層に対応するレイヤタイプに対応するパターンレイヤをただしく取得する
        /// <summary>
        /// 回路基板層に対応するパターンレイヤの概観を表すクラスをただしく取得する
        /// </summary>
        public AbstractLayer GetLayer(int no, string type)
        {
            // キャッシュの確認
            if (_cachedLayers != null)
            {
                // When the cache exists it is the only source: a miss returns null without trying
                // the Drill or physical-layer paths below.
                if (_cachedLayers.ContainsKey(no))
                {
                    if (_cachedLayers[no].ContainsKey(type))
                    {
                        return _cachedLayers[no][type];
                    }
                }
                return null;
            }

            // Number -1 with type Drill maps to the stack's own DrillLayer; -1 with any other type
            // falls through to GetPhysicalLayer.
            if (no == -1)
            {
                if (type == "Drill")
                {
                    return this.DrillLayer;
                }
            }

            var physicalLayer = GetPhysicalLayer(no);

            if (physicalLayer == null)
            {
                return null;
            }

            // Delegates the type lookup to the physical layer's own GetLayer.
            return physicalLayer.GetLayer(type);
        }
        #endregion
        #region GetPairLayerNo   指定したレイヤNoとミラー対象のレイヤNoを取得
        public int GetPairLayerNo(int no, bool includingInnerLayer)
        {
            // Builds the whole table on each call and indexes it; a number absent from the table
            // makes the Dictionary indexer throw KeyNotFoundException.
            return GetPairLayerNoTable(includingInnerLayer)[no];
        }
        #endregion
        #region GetPhysicalLayerName 指定したNoの回路基板層名
        /// <summary>
        /// 指定したNoの回路基板層名を返す
        /// </summary>
        public string GetPhysicalLayerName(int plNo)
        {
            // Returns an empty string both when no layer has the number and when its SharedName is
            // null.
            return GetPhysicalLayer(plNo)?.SharedName ?? "";
        }
        #endregion
        #region GetLayerName         指定のNo、Typeのレイヤのビュー上の名前
        /// <summary>
        /// 指定のNo、Typeのレイヤのビュー上の名前
        /// </summary>
        public string GetLayerViewName(int plNo, string layer_type)
        {
            var pl = GetPhysicalLayer(plNo);
            if (pl == null)
            {
                return string.Empty;
            }

            // Searches SharedLayers by SharedName directly rather than through GetLayer, so
            // _cachedLayers and the -1 Drill case play no part; the first match wins.
            var l1 = pl.SharedLayers.Where(l2 => l2.SharedName == layer_type).FirstOrDefault();
            if (l1 == null)
            {
                return string.Empty;
            }

            // Passes the found layer on to the overload that formats the display text.
            return GetLayerViewName(pl, l1);
        }
        #endregion
#region GetLayerTypeName       指定したレイヤタイプのビュー上の名前
        /// <summary>
        /// 指定のパターンフィルムのビュー上の名前
        /// </summary>
        public string GetLayerTypeViewName(int plNo, string layer_type)
        {
            var pl = GetPhysicalLayer(plNo);
            if (pl == null)
            {
                return string.Empty;
            }

            var l1 = pl.SharedLayers.Where(l2 => l2.SharedName == layer_type).FirstOrDefault();
            if (l1 == null)
            {
                return string.Empty;
            }

            // Unlike GetLayerViewName, returns the film's own ViewName without the physical layer
            // name; null becomes empty.
            return l1.ViewName ?? string.Empty;
        }
        #endregion
        #region GetLayerViewName     回路基板層、レイヤタイプを受け取ってレイヤのビュー上の名前
        /// <summary>
        /// 回路基板層、レイヤタイプを受け取ってレイヤのビュー上の名前
        /// </summary>
        public string GetLayerViewName(AbstractPhysicalLayer layer, EditableLayer layer_type)
        {
            // Formats message 510 with the film's ViewName followed by the physical layer's
            // SharedName.
            return System.Renrano_.Message((System.LM.String)510, new object[] { layer_type.ViewName, layer.SharedName });
        }
        #endregion
        #region GetPairLayerNoTable   上下を入れ替えた場合の回路基板層の対応テーブル
        /// <summary>
        /// 上下を入れ替えた場合の回路基板層の対応テーブル（1と255は入れ替える）
        /// </summary>
        public Dictionary<int, int> GetPairLayerNoTable(bool includingInnerLayer)
        {
            var ret = new Dictionary<int, int>();
            var plnos = GetPhysicalLayerNos();
            var plnos2 = plnos.ToList();
            // Inner layers are the numbers left after removing 1, 255 and -1; min, max and center
            // are taken over those only.
            plnos2.Remove(1);
            plnos2.Remove(255);
            plnos2.Remove(-1);

            var min = 0;
            var max = 0;
            var center = 0.0;
            // With no inner layers, min, max and center stay 0, which cannot matter because every
            // number is then 1, 255 or -1 and the default branch is never reached.
            if (plnos2.Any())
            {
                min = plnos2.Min();
                max = plnos2.Max();
                center = (max + min) / 2.0;
            }

            foreach (var pl in plnos)
            {
                switch (pl)
                {
                    case 1:
                        ret[pl] = 255;
                        break;
                    case 255:
                        ret[pl] = 1;
                        break;
                    case -1:
                        ret[pl] = pl;
                        break;
                    default:
                        if (includingInnerLayer)
                        {
                            // Both branches reduce to min + max - pl, mirroring the layer about
                            // the center of the inner range. For example, with inner layers 2, 3
                            // and 4 (min 2, max 4, center 3), 2 maps to 4, 3 maps to itself and 4
                            // maps to 2.
                            ret[pl] = (int)(pl <= center ? (min + ((max) - pl)) : (max - (pl - min)));
                        }
                        else
                        {
                            // Without includingInnerLayer, inner layers map to themselves and only
                            // 1 and 255 swap.
                            ret[pl] = pl;
                        }
                        break;
                }
            }

            return ret;
        }
        #endregion
        #region GetPairLayerPlNoTable from to 回路基板層の対応テーブル
        /// <summary>
        /// 移動元の内層数が移動先より多いなら null を返す
        /// </summary>
        public Dictionary<int, int> GetFromToLayerTanble(LayerStack dist)
        {
            var ret = new Dictionary<int, int>();
            var from = this.GetPhysicalLayerNos().ToList();
            var from2 = dist.GetPhysicalLayerNos().ToList();

            // Only inner layers are mapped; 1, 255 and -1 are removed from both lists and are left
            // out of the result.
            from.Remove(1);
            from.Remove(255);
            from.Remove(-1);
            from2.Remove(1);
            from2.Remove(255);
            from2.Remove(-1);

            // The result is null when this stack has more inner layers than dist. It is an empty
            // table when the counts are equal, when dist has no inner layers, or when this stack
            // has none.
            if (from.Count > from2.Count)
            {
                return null;
            }
            else if (from.Count == from2.Count || !from2.Any())
            {
                return new Dictionary<int, int>();
            }

            var min2 = from2.Min();
            var max2 = from2.Max();

            if (from.Count == 0)
            {
                return new Dictionary<int, int>();
            }

            var min = from.Min();
            var max = from.Max();
            // The split point is the mean of the inner numbers, not the midpoint of min and max.
            var center = from.Average();

            foreach (var t in from)
            {
                // Layers above the mean keep their distance from the top inner layer, and those at
                // or below it keep their distance from the bottom one. For example, mapping {2,3}
                // (mean 2.5) into dist {2,3,4,5} sends 2 to 2 and 3 to 5, leaving dist's middle
                // layers unused.
                if (t > center)
                {
                    var d = max - t;
                    ret[t] = max2 - d;
                }
                else
                {
                    var d = t - min;
                    ret[t] = min2 + d;
                }
            }

            return ret;
        }
        #endregion
        #region IsVisiblePhysicalLayer 指定のレイヤNoのレイヤが表示中ならTrue, それ以外ならFalse
        /// <summary>
        /// 指定のレイヤNoのレイヤが表示中ならTrue, それ以外もしくは指定のパターンフィルムが存在しないならFalse
        /// </summary>
        public bool IsVisiblePhysicalLayer(int plNo)
        {
            // Returns false when the number matches neither OtherLayer nor any physical layer.
            var x = GetPhysicalLayer(plNo);
            if (x == null)
            {
                return false;
            }
            return x.IsVisible;
        }
        #endregion
        #region IsVisibleLayer 指定のレイヤTypeのレイヤが表示中ならTrue, それ以外ならFalse
        /// <summary>
        /// 指定のパターンフィルムのレイヤタイプのレイヤが表示中ならTrue, それ以外もしくは指定のパターンフィルムが存在しないならFalse
        /// </summary>
        public bool IsVisibleLayer(int no, string type)
        {
            // Goes through GetLayer, so the cache and -1 Drill rules apply. It checks only the
            // layer's SharedIsVisible, not the visibility of its physical layer.
            var x = GetLayer(no, type);
            if (x == null)
            {
                return false;
            }
            return x.SharedIsVisible;
        }
        #endregion
        #region IsVisibleDrillLayer ドリル用の表示判定
        /// <summary>
        /// ドリル表示がオン状態か判断する
        /// </summary>
        public bool IsVisibleDrillLayer()
        {
            // Reads DrillLayer directly rather than via GetLayer(-1, "Drill"), so _cachedLayers
            // has no effect here.
            return this.DrillLayer.IsVisible;
        }
        #endregion
        #region IsVisibleMountPointLayer 部品配置用の表示判定
        /// <summary>
        /// 部品配置用の表示がオン状態か判断する
        /// </summary>
        public bool IsVisibleMountPointLayer()
        {
            // SetDefaultLayersForDxfPCB hides this layer, so this returns false right after that
            // call until the visibility is changed again.
            return this.MountPointLayer.IsVisible;
        }
        #endregion
        #endregion
    }
}
