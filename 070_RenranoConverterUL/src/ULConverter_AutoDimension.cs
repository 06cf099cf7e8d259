/*
 * Generates dimension objects for a footprint from its pad positions and outline data, and adds
 * them to the footprint's inner objects. Execute sorts the pad stacks into four edge lists with
 * OptimizeFootPrint, picks pad pairs from those lists, and collects background data according to
 * m_target. It passes all of these to the iterator CreateAutoDimension, which stacks pad and
 * distance dimensions outward from the footprint extent and moves their texts clear of line parts
 * with UpdateDimensionArea. It then yields up to two extent dimensions built by
 * UpdateDocumentDimension or UpdateDocumentDimension_OnlyPad. m_target is written by Execute and
 * read while the iterator runs, so it must be set before the iterator is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// フットプリント内のデータに対して寸法線を自動生成するクラス
    /// </summary>
    public class ULConverter_AutoDimension
    {
        /// <summary>
        /// Provider chosen by the last Execute call; it decides which background data is kept and
        /// which document-dimension method is used.
        /// </summary>
        private ULConverter.LibraryProviders m_target;

        /// <summary>
        /// Adds the generated dimensions to obj in place; existing objects are not removed. The
        /// same instance keeps m_target between calls.
        /// </summary>
        public void Execute(ref FootPrint obj, ULConverter.LibraryProviders provider)
        {
            this.m_target = provider;
            var pads_Bottom = new List<PadStack>();
            var pads_Top = new List<PadStack>();
            var pads_Left = new List<PadStack>();
            var pads_Right = new List<PadStack>();

            // Fills the four lists from the pad centers. Each list is ordered by the comparer
            // OptimizeFootPrint sorts it with, so First() and the last index below refer to the
            // ends of that order.
            OptimizeFootPrint(obj, pads_Bottom, pads_Top, pads_Left, pads_Right);

            // With both side lists empty, only the footprint name is written to the console and no
            // dimension is added.
            if (pads_Left.IsEmpty() && pads_Right.IsEmpty())
            {
                Console.WriteLine(obj.Name);
                return;
            }

            // The first top-row pad gets its own pad-size dimensions; a null here skips them.
            PadStack topRepresentativePad = null;
            if (pads_Top.Count > 0) topRepresentativePad = pads_Top.First();

            Pair<PadStack, PadStack> topPair = null;
            Pair<PadStack, PadStack> topPair_Bias = null;

            // Pairs need at least two pads. topPair spans the first two pads (the pitch). With
            // three or more pads, topPair_Bias spans the first and last pads of the row.
            if (pads_Top.Count >= 2)
            {
                topPair = new Pair<PadStack, PadStack>(pads_Top.First(), pads_Top[1]);
                if (pads_Top.Count >= 3)
                {
                    topPair_Bias = new Pair<PadStack, PadStack>(pads_Top.First(), pads_Top[pads_Top.Count - 1]);
                }
            }

            Pair<PadStack, PadStack> leftPair = null;
            Pair<PadStack, PadStack> leftPair_Bias = null;

            // Same pairing rule as the top row, applied to the left column.
            if (pads_Left.Count >= 2)
            {
                leftPair = new Pair<PadStack, PadStack>(pads_Left.First(), pads_Left[1]);
                if (pads_Left.Count >= 3)
                {
                    leftPair_Bias = new Pair<PadStack, PadStack>(pads_Left.First(), pads_Left[pads_Left.Count - 1]);
                }
            }

            Pair<PadStack, PadStack> leftRightPair = null;
            // Intersect compares PadStack instances, so the pair is built when either the left or
            // the right column shares no pad with the top row. It spans the first pad of each
            // column.
            if (pads_Left.Intersect(pads_Top).Count() <= 0 || pads_Right.Intersect(pads_Top).Count() <= 0)
            {
                leftRightPair = new Pair<PadStack, PadStack>(pads_Left.First(), pads_Right.First());
            }
            Pair<PadStack, PadStack> topBottomPair = null;
            // Built when either the bottom row or the top row shares no pad with the left column;
            // it spans the first pad of the top and bottom rows.
            if (pads_Bottom.Intersect(pads_Left).Count() <= 0 || pads_Top.Intersect(pads_Left).Count() <= 0)
            {
                topBottomPair = new Pair<PadStack, PadStack>(pads_Top.First(), pads_Bottom.First());
            }

            var allowedLayer = new List<string>() { LayerType.ASSEM_TOP };
            var allowedData = new List<AbstractData>();

            // The background data feeds only the outline extent dimensions. For RenranoConvert,
            // the ASSEM_TOP and DOCUMENT layers are used. Otherwise ASSEM_TOP items and every pad
            // are used, so the pads can stand in when no assembly outline exists. Dimensions and
            // texts are always excluded.
            if (m_target == ULConverter.LibraryProviders.RenranoConvert)
            {
                allowedLayer.Add(LayerType.DOCUMENT);

                foreach (var item in obj.SharedInnerObjects.Objects)
                {
                    if (!(item is AbstractDimension) && !(item is Text) && allowedLayer.Contains(item.SharedLayerType))
                    {
                        allowedData.Add(item);
                    }
                }
            }
            else
            {
                foreach (var item in obj.SharedInnerObjects.Objects)
                {
                    if (!(item is AbstractDimension) && !(item is Text))
                    {
                        if (allowedLayer.Contains(item.SharedLayerType) || item is PadStack) allowedData.Add(item);
                    }
                }
            }


            //フットプリントの寸法を生成
            var autoDimensions = CreateAutoDimension(obj, topRepresentativePad, topPair, leftPair, topPair_Bias, leftRightPair, leftPair_Bias, topBottomPair, allowedData);


            //生成された寸法をフットプリントに追加
            obj.SharedInnerObjects.AddRange(autoDimensions);
        }

        /// <summary>
        /// This is an iterator, so its body runs only while the result is enumerated, here inside
        /// AddRange in Execute. It yields the top and side dimensions first, then the two extent
        /// dimensions.
        /// </summary>
        private IEnumerable<AbstractDimension> CreateAutoDimension(AbstractData p, PadStack padStack_Top, Pair<PadStack, PadStack> topPair, Pair<PadStack, PadStack> leftPair, Pair<PadStack, PadStack> topPair_Bias, Pair<PadStack, PadStack> leftRightPair, Pair<PadStack, PadStack> leftPair_Bias, Pair<PadStack, PadStack> topBottomPair, List<AbstractData> backGroundDataList)
        {
            var objects = p.SharedInnerObjects;
            MaximalAreaBuilder areaBuilder = new MaximalAreaBuilder();
            // The footprint extent covers every inner object except texts and dimensions, so
            // earlier dimensions do not push the new ones outward.
            foreach (int key in objects.Keys)
            {
                if (!(objects[key] is Text) && !(objects[key] is AbstractDimension))
                {
                    areaBuilder.AddArea(objects[key].GetArea());
                }
            }
            RectangleL area = areaBuilder.Build();

            // num2 is 1 mm in internal units. It is passed negated to ToMargin and is also added
            // as a gap each time a dimension is stacked.
            long num2 = UnitConverterD.Mm2Du(1.0);
            area = area.ToMargin(-num2);
            PointL point = area.GetCenterPoint();
            // Each entry holds a dimension and the one or two objects it measures, which
            // UpdateDimensionArea needs to redraw it. dimension_Top collects dimensions placed at
            // area.Top minus an offset, and dimension_Right collects those placed at area.X minus
            // an offset.
            List<Pair<AbstractDimension, AbstractData, AbstractData>> dimension_Top = new List<Pair<AbstractDimension, AbstractData, AbstractData>>();
            List<Pair<AbstractDimension, AbstractData, AbstractData>> dimension_Right = new List<Pair<AbstractDimension, AbstractData, AbstractData>>();

            // num3 is the accumulated X offset for the area.X side and num4 the accumulated Y
            // offset for the area.Top side. Each placed dimension moves the next one on the same
            // side further out.
            long num3 = 0L;
            long num4 = 0L;
            // A freshly constructed mode object whose Height, Width, SharedHeight and SharedWidth
            // set the spacing; the arrow and thickness values written to defaultSetting below do
            // not affect it.
            PCBEnvironmentModeDistanceDimensionMode mode = new PCBEnvironmentModeDistanceDimensionMode();
            // All three dimension modes get 0.8 mm arrows and a line thickness from Mm2Du(0.0).
            // The free-dimension thickness also sets the gap in the document-dimension methods.
            PCBEnvironment defaultSetting = PCBEnvironment.GetDefaultSetting(EditType.FootPrint);
            defaultSetting.Mode.PadDimensionMode.SharedArrowSize = UnitConverterD.Mm2Du(0.8);
            defaultSetting.Mode.PadDimensionMode.Thickness = UnitConverterD.Mm2Du(0.0);
            defaultSetting.Mode.DistanceDimensionMode.SharedArrowSize = UnitConverterD.Mm2Du(0.8);
            defaultSetting.Mode.DistanceDimensionMode.Thickness = UnitConverterD.Mm2Du(0.0);
            defaultSetting.Mode.FreeDimensionMode.SharedArrowSize = UnitConverterD.Mm2Du(0.8);
            defaultSetting.Mode.FreeDimensionMode.Thickness = UnitConverterD.Mm2Du(0.0);
            if (padStack_Top != null)
            {
                PCBEnvironmentModePadDimensionMode padDimensionMode = defaultSetting.Mode.PadDimensionMode;
                // When SharedAngle equals either of the two listed values, Length and Width swap,
                // so the dimension along the top and the one along the side measure the other pad
                // axis.
                PadDimensionType item = ((padStack_Top.SharedAngle == 90000000000L || padStack_Top.SharedAngle == 270000000000L) ? PadDimensionType.Length : PadDimensionType.Width);
                PadDimensionType padDimensionType = ((padStack_Top.SharedAngle == 90000000000L || padStack_Top.SharedAngle == 270000000000L) ? PadDimensionType.Width : PadDimensionType.Length);
                DimensionTextAngleType angle = DimensionTextAngleType.Angle0;
                // Placed above the pad's center X, at area.Top minus the pad-mode height and the
                // current num4 (zero here, since this is the first dimension).
                dimension_Top.Add(CreateAutoDimension(padStack_Top, defaultSetting, item, angle, padStack_Top.CenterX, area.Top - padDimensionMode.Height - num4));
                angle = DimensionTextAngleType.Angle90;
                // Same pad on the area.X side with text at Angle90, centered on the pad's Y.
                dimension_Right.Add(CreateAutoDimension(padStack_Top, defaultSetting, padDimensionType, angle, area.X - padDimensionMode.Width - num3, padStack_Top.CenterY));
                // Both offsets grow by SharedHeight + 1 mm. For example, with SharedHeight h, the
                // topPair dimension below sits at area.Top - Height - (h + 1 mm).
                num3 = num3 + (mode.SharedHeight + num2);
                num4 = num4 + (mode.SharedHeight + num2);
            }

            // Pitch between the first two top pads, with the reference X midway between their
            // centers.
            if (topPair != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item2 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, topPair.Type1, topPair.Type2, topPair.Type1.CenterX.Center(topPair.Type2.CenterX), area.Top - mode.Height - num4, 1, "", LengthDimensionType.Linear, TargetPointType.CenterPoint),
                    Type2 = topPair.Type1,
                    Type3 = topPair.Type2
                };
                dimension_Top.Add(item2);
                num4 += (mode.SharedHeight + num2);
            }

            // Left-column pitch, with the reference Y midway between the two pad centers. The
            // offset grows by SharedWidth instead of SharedHeight.
            if (leftPair != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item4 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, leftPair.Type1, leftPair.Type2, area.X - mode.Width - num3, leftPair.Type1.CenterY.Center(leftPair.Type2.CenterY), 1, "", LengthDimensionType.Linear, TargetPointType.CenterPoint),
                    Type2 = leftPair.Type1,
                    Type3 = leftPair.Type2
                };
                dimension_Right.Add(item4);
                num3 = num3 + (mode.SharedWidth + num2);
            }

            // The first-to-last span is referenced at the extent center X, not at the pads'
            // midpoint.
            if (topPair_Bias != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item6 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, topPair_Bias.Type1, topPair_Bias.Type2, point.X, area.Top - mode.Height - num4, 1, "", LengthDimensionType.Linear, TargetPointType.CenterPoint),
                    Type2 = topPair_Bias.Type1,
                    Type3 = topPair_Bias.Type2
                };
                dimension_Top.Add(item6);
                num4 = num4 + (mode.SharedHeight + num2);
            }

            // Horizontal type, so only the X distance between the two column heads is measured.
            if (leftRightPair != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item8 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, leftRightPair.Type1, leftRightPair.Type2, point.X, area.Top - mode.Height - num4, 1, "", LengthDimensionType.Horizontal, TargetPointType.CenterPoint),
                    Type2 = leftRightPair.Type1,
                    Type3 = leftRightPair.Type2
                };
                dimension_Top.Add(item8);
                num4 = num4 + (mode.SharedHeight + num2);
            }

            // First-to-last span of the left column, referenced at the extent center Y.
            if (leftPair_Bias != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item10 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, leftPair_Bias.Type1, leftPair_Bias.Type2, area.X - mode.Width - num3, point.Y, 1, "", LengthDimensionType.Linear, TargetPointType.CenterPoint),
                    Type2 = leftPair_Bias.Type1,
                    Type3 = leftPair_Bias.Type2
                };
                dimension_Right.Add(item10);
                num3 = num3 + (mode.SharedWidth + num2);
            }

            // Vertical type, so only the Y distance between the two row heads is measured; it is
            // stacked on the area.X side.
            if (topBottomPair != null)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> item12 = new Pair<AbstractDimension, AbstractData, AbstractData>
                {
                    Type1 = CreateAutoDimension(defaultSetting, topBottomPair.Type1, topBottomPair.Type2, area.X - mode.Width - num3, point.Y, 1, "", LengthDimensionType.Vertical, TargetPointType.CenterPoint),
                    Type2 = topBottomPair.Type1,
                    Type3 = topBottomPair.Type2
                };
                dimension_Right.Add(item12);
                num3 = num3 + (mode.SharedWidth + num2);
            }

            // Moves texts along X in the top set and along Y in the side set, so that a text does
            // not overlap lines of its own or of a later dimension.
            UpdateDimensionArea(dimension_Top, isHorizontal: true);
            UpdateDimensionArea(dimension_Right, isHorizontal: false);
            // Yields only the dimension part of each entry; the measured objects were needed only
            // for the layout step above.
            foreach (Pair<AbstractDimension, AbstractData, AbstractData> item15 in dimension_Top.Concat(dimension_Right))
            {
                yield return item15.Type1;
            }

            // These stay null when the chosen method finds no non-empty outline.
            AbstractDimension document_top = null;
            AbstractDimension document_left = null;
            // RenranoConvert uses document and assembly outlines; other providers use assembly
            // outlines and fall back to pads.
            if (m_target == ULConverter.LibraryProviders.RenranoConvert)
            {
                //ドキュメント寸法を使用
                UpdateDocumentDimension(backGroundDataList, area, ref document_top, ref document_left, defaultSetting);
            }
            else
            {
                //部品内のドキュメント寸法は無視
                UpdateDocumentDimension_OnlyPad(backGroundDataList, area, ref document_top, ref document_left, defaultSetting);
            }

            if (document_top != null)
            {
                yield return document_top;
            }
            if (document_left != null)
            {
                yield return document_left;
            }
        }



        /// <summary>
        /// ドキュメント、アセンブリ寸法で寸法を自動生成する。
        /// </summary>
        /// <param name="backGroundDataList"></param>
        /// <param name="area"></param>
        /// <param name="dim_top"></param>
        /// <param name="dim_left"></param>
        /// <param name="setting"></param>
        private void UpdateDocumentDimension(List<AbstractData> backGroundDataList, RectangleL area, ref AbstractDimension dim_top, ref AbstractDimension dim_left, PCBEnvironment setting)
        {
            // With no background data, both dimensions stay null.
            if (!backGroundDataList.IsEmpty())
            {
                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                MaximalAreaBuilder maximalAreaBuilder2 = new MaximalAreaBuilder();
                MaximalAreaBuilder maximalAreaBuilder3 = new MaximalAreaBuilder();

                // Three extents by source: DOCUMENT assembly areas, other DOCUMENT items, and
                // layer-1 ASSEM_TOP items. Items on any other layer are ignored.
                foreach (var data in backGroundDataList)
                {
                    if (data.SharedLayerType == LayerType.DOCUMENT)
                    {
                        if (data.ItemType.Equals(Renrano.Type.PCBItemType.AssemblyArea)) maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                        else maximalAreaBuilder2.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                    } else if (data.SharedLayer == 1)
                    {
                        if (data.SharedLayerType == LayerType.ASSEM_TOP) maximalAreaBuilder3.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                    }
                }

                // Priority order: layer-1 assembly items first, then the DOCUMENT assembly area,
                // then other DOCUMENT items. The first non-empty extent wins.
                var maximalArea = maximalAreaBuilder3.Build();

                if (maximalArea.IsEmpty) maximalArea = maximalAreaBuilder.Build();
                if (maximalArea.IsEmpty) maximalArea = maximalAreaBuilder2.Build();

                if (!maximalArea.IsEmpty)
                {
                    // Gap is twice the free-dimension thickness, which CreateAutoDimension sets
                    // from Mm2Du(0.0).
                    var gap = setting.Mode.FreeDimensionMode.Thickness * 2L; //寸法値からのギャップ
                    // Horizontal span from X to Right, drawn at Bottom + gap, with its reference
                    // centered in X at area.Bottom.
                    dim_top = CreateAutoDimension(setting, maximalArea.X, maximalArea.Bottom + gap, maximalArea.Right, maximalArea.Bottom + gap, maximalArea.X.Center(maximalArea.Right), area.Bottom, 1, "", LengthDimensionType.Horizontal);
                    // Vertical span from Top to Bottom, drawn at Right + gap, with its reference
                    // at area.Right plus the free-mode height and centered in Y.
                    dim_left = CreateAutoDimension(setting, maximalArea.Right + gap, maximalArea.Top, maximalArea.Right + gap, maximalArea.Bottom, area.Right + setting.Mode.FreeDimensionMode.Height, maximalArea.Y.Center(maximalArea.Bottom), 1, "", LengthDimensionType.Vertical);
                }
            }
        }

        /// <summary>
        /// ドキュメント、アセンブリ寸法で寸法を自動生成する。
        /// </summary>
        /// <param name="backGroundDataList"></param>
        /// <param name="area"></param>
        /// <param name="dim_top"></param>
        /// <param name="dim_left"></param>
        /// <param name="setting"></param>
        private void UpdateDocumentDimension_OnlyPad(List<AbstractData> backGroundDataList, RectangleL area, ref AbstractDimension dim_top, ref AbstractDimension dim_left, PCBEnvironment setting)
        {
            // With no background data, both dimensions stay null.
            if (!backGroundDataList.IsEmpty())
            {
                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                MaximalAreaBuilder maximalAreaBuilder2 = new MaximalAreaBuilder();
                MaximalAreaBuilder maximalAreaBuilder3 = new MaximalAreaBuilder();

                // Three extents: ASSEM_TOP assembly areas, other ASSEM_TOP items, and pad stacks
                // not on ASSEM_TOP.
                foreach (var data in backGroundDataList)
                {
                    if (data.SharedLayerType == LayerType.ASSEM_TOP)
                    {
                        if (data.ItemType.Equals(Renrano.Type.PCBItemType.AssemblyArea)) maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                        else maximalAreaBuilder2.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                    } else if (data.ItemType.Equals(Renrano.Type.PCBItemType.PadStack))
                    {
                        maximalAreaBuilder3.AddArea(data.GetArea(AbstractData.AreaStates.Outline));
                    }
                }

                // Priority order: assembly areas, then other ASSEM_TOP items, then pads. Pads set
                // the extent only when no assembly outline gives one.
                var maximalArea = maximalAreaBuilder.Build();

                if (maximalArea.IsEmpty) maximalArea = maximalAreaBuilder2.Build();
                if (maximalArea.IsEmpty) maximalArea = maximalAreaBuilder3.Build();

                if (!maximalArea.IsEmpty)
                {
                    var gap = setting.Mode.FreeDimensionMode.Thickness * 2L; //寸法値からのギャップ
                    // Same placement as UpdateDocumentDimension, applied to the extent chosen
                    // here.
                    dim_top = CreateAutoDimension(setting, maximalArea.X, maximalArea.Bottom + gap, maximalArea.Right, maximalArea.Bottom + gap, maximalArea.X.Center(maximalArea.Right), area.Bottom, 1, "", LengthDimensionType.Horizontal);
                    dim_left = CreateAutoDimension(setting, maximalArea.Right + gap, maximalArea.Top, maximalArea.Right + gap, maximalArea.Bottom, area.Right + setting.Mode.FreeDimensionMode.Height, maximalArea.Y.Center(maximalArea.Bottom), 1, "", LengthDimensionType.Vertical);
                }
            }
        }

        /// <summary>
        /// パッドを上下左右の端の列に振り分ける
        /// </summary>
        /// <param name="p"></param>
        /// <param name="pads_Bottom"></param>
        /// <param name="pads_Top"></param>
        /// <param name="pads_Left"></param>
        /// <param name="pads_Right"></param>
        private void OptimizeFootPrint(FootPrint p, List<PadStack> pads_Bottom, List<PadStack> pads_Top, List<PadStack> pads_Left, List<PadStack> pads_Right)
        {
            // Keyed by center point, so when two pads share a center only the last one read is
            // kept.
            Dictionary<PointL, PadStack> dictionary = new Dictionary<PointL, PadStack>();
            foreach (int padStackID in p.SharedInnerObjects.PadStackIDs)
            {
                PadStack padStack = p.SharedInnerObjects[padStackID] as PadStack;
                dictionary[padStack.CenterPoint()] = padStack;
            }

            // With no pads, all four lists stay empty.
            if (dictionary.Count >= 1)
            {
                // The first point in PointLComparerY order selects the row that goes to pads_Top.
                // The points ForSameY returns for it are sorted with PointLComparer before being
                // added.
                List<PointL> list = dictionary.Keys.ToList();
                list.Sort(PointLComparerY.Instance);
                PointL pad0 = list.First();
                List<PointL> points = ExtractionPointLArray.ForSameY(list, pad0).ToList();
                points.Sort(PointLComparer.Instance);

                foreach (PointL item in points)
                {
                    pads_Top.Add(dictionary[item]);
                }

                // A single distinct center is both the top and the bottom row.
                if (list.Count == 1)
                {
                    pads_Bottom.AddRange(pads_Top);
                }
                else
                {
                    // The last point in PointLComparerY order selects the row that goes to
                    // pads_Bottom.
                    PointL pad1 = list[list.Count - 1];
                    List<PointL> points2 = ExtractionPointLArray.ForSameY(list, pad1).ToList();
                    points2.Sort(PointLComparer.Instance);

                    foreach (PointL item2 in points2)
                    {
                        pads_Bottom.Add(dictionary[item2]);
                    }
                }

                // Same steps for columns: sort with PointLComparer, and use ForSameX on the first
                // and last points for pads_Left and pads_Right, each sorted with PointLComparerY.
                List<PointL> list2 = dictionary.Keys.ToList();
                list2.Sort(PointLComparer.Instance);
                PointL point2 = list2.First();
                List<PointL> points3 = ExtractionPointLArray.ForSameX(list2, point2).ToList();
                points3.Sort(PointLComparerY.Instance);

                foreach (PointL item3 in points3)
                {
                    pads_Left.Add(dictionary[item3]);
                }

                // A single distinct center is both the left and the right column; the early return
                // skips the right-column search.
                if (list2.Count == 1)
                {
                    pads_Right.AddRange(pads_Left);
                    return;
                }

                PointL point3 = list2[list2.Count - 1];
                List<PointL> points4 = ExtractionPointLArray.ForSameX(list2, point3).ToList();
                points4.Sort(PointLComparerY.Instance);

                foreach (PointL item4 in points4)
                {
                    pads_Right.Add(dictionary[item4]);
                }
            }
        }

        /// <summary>
        /// 帯の寸法を生成. 寸法テキスト考慮無し
        /// </summary>
        /// <param name="padStack"></param>
        /// <param name="setting"></param>
        /// <param name="dimensionType"></param>
        /// <param name="dimensionTextAngleType"></param>
        /// <param name="refX"></param>
        /// <param name="refY"></param>
        /// <returns></returns>
        Pair<AbstractDimension, AbstractData, AbstractData> CreateAutoDimension(PadStack padStack, PCBEnvironment setting, PadDimensionType dimensionType, DimensionTextAngleType dimensionTextAngleType, long refX, long refY)
        {
            var mode = setting.Mode.PadDimensionMode;
            Pair<AbstractDimension,AbstractData,AbstractData> rtn = new Pair<AbstractDimension, AbstractData, AbstractData>();

            // The layer starts as the first layer of the pad's layer range. Layer 1 wins if it has
            // a pad, then layer 255.
            var size = padStack.GetLayerLength();
            var layer = size.Type1;
            string text = "<Size>mm";
            if (padStack.GetPad(1, text) != null)
            {
                layer = 1;
            }
            else if (padStack.GetPad(255, text) != null)
            {
                layer = 255;
            }
            else if (!size.IsSMD)
            {
                // A non-SMD pad with no pad found on layers 1 or 255 is measured on layer 0 with
                // the drill label.
                layer = 0;
                text = "<Size>drill";
            }

            UnitType unit = setting.Unit.ToUnitType();
            // The dimension itself is always created on layer 1 with an empty layer type,
            // whichever pad layer is measured.
            var args = AbstractDimension.CreateArguments(mode, unit, refX, refY, 1, "");

            args.DimensionLineThickness = mode.Thickness;
            args.DimensionTextAngleType = dimensionTextAngleType;
            args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
            args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;
            // dimensionType chooses Width or Length of the pad. Type3 stays null, so
            // UpdateDimensionArea redraws this dimension with a null second object.
            rtn.Type1 = new PadDimension(args, dimensionType, padStack.ID, layer, text);
            rtn.Type2 = padStack;
            return rtn;
        }

        /// <summary>
        /// 帯の寸法を生成. 寸法テキスト考慮無し
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="refX"></param> テキスト位置指定 
        /// <param name="refY"></param> テキスト位置指定
        /// <param name="layer"></param> レイヤ
        /// <param name="layerType"></param> レイヤー名
        /// <param name="dimensionType"></param> タイプ
        /// <param name="pointType"></param> 引出し線の始点終点
        /// <returns></returns>
        private AbstractDimension CreateAutoDimension(PCBEnvironment setting, AbstractData data1, AbstractData data2, long refX, long refY, int layer, string layerType, LengthDimensionType dimensionType, TargetPointType pointType)
        {
            // Uses the distance-dimension mode, whose arrow size and thickness CreateAutoDimension
            // set earlier.
            var mode = setting.Mode.DistanceDimensionMode;

            //核レイヤに算出
            int la1 = data1.SharedLayer;
            string lt1 = data1.SharedLayerType;
            int la2 = data2.SharedLayer;
            string lt2 = data2.SharedLayerType;
            // For a pad stack, the requested layer is used if it lies within the pad's layer
            // range, otherwise the first layer of the range. The layer type becomes ASSEM_TOP.
            // Other objects keep their own layer and type.
            if (data1.ItemType == Renrano.Type.PCBItemType.PadStack)
            {
                if (data1.GetLayerLength().In(layer)) la1 = layer;
                else la1 = data1.GetLayerLength().Type1;

                lt1 = LayerType.ASSEM_TOP;
            }
            if (data2.ItemType == Renrano.Type.PCBItemType.PadStack)
            {
                if (data2.GetLayerLength().In(layer)) la2 = layer;
                else la2 = data2.GetLayerLength().Type1;

                lt2 = LayerType.ASSEM_TOP;
            }

            var unit = setting.Unit.ToUnitType();
            // The reference point (refX, refY) sets where the dimension text sits, as the
            // parameter notes say.
            var args = AbstractDimension.CreateArguments(mode, unit, refX, refY, layer, layerType);


            args.DimensionLineThickness = mode.Thickness;
            args.DimensionTextAngleType = DimensionTextAngleType.AngleDimension;
            args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
            args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;

            // Both ends use the same pointType, so each end attaches to the same kind of point on
            // its object.
            return new DistanceDimension(args, dimensionType, data1.ID, pointType, data2.ID, pointType, la1, lt1, la2, lt2);
        }

        /// <summary>
        /// 任意位置に寸法を作成
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        /// <param name="endX"></param>
        /// <param name="endY"></param>
        /// <param name="refX"></param>
        /// <param name="refY"></param>
        /// <param name="layer"></param>
        /// <param name="layerType"></param>
        /// <param name="dimensionType"></param>
        /// <returns></returns>
        private AbstractDimension CreateAutoDimension(PCBEnvironment setting, long startX, long startY, long endX, long endY, long refX, long refY, int layer, string layerType, LengthDimensionType dimensionType)
        {
            // Free dimensions measure fixed coordinates rather than objects, so they do not follow
            // later moves of the footprint items.
            var mode = setting.Mode.FreeDimensionMode;
            UnitType unit = setting.Unit.ToUnitType();
            var args = AbstractDimension.CreateArguments(mode, unit, refX, refY, layer, layerType);

            args.DimensionLineThickness = mode.Thickness;
            args.DimensionTextAngleType = DimensionTextAngleType.AngleDimension;
            args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
            args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;

            return new FreeDimension(args, dimensionType, startX, startY, endX, endY);
        }

        /// <summary>
        /// 寸法を重ならないように自動で追加
        /// </summary>
        /// <param name="dimensionList"></param>
        /// <param name="isHorizontal"></param>
        private void UpdateDimensionArea(List<Pair<AbstractDimension, AbstractData, AbstractData>> dimensionList, bool isHorizontal)
        {
            // First pass: for each dimension, redraw its parts, take the first Text as the label
            // and keep the other parts with the extent that covers them.
            List<Pair<Text, List<AbstractData>, RectangleL>> list = new List<Pair<Text, List<AbstractData>, RectangleL>>();
            for (int i = 0; i < dimensionList.Count; i++)
            {
                Pair<AbstractDimension, AbstractData, AbstractData> pair = dimensionList[i];
                // Type3 is null for pad dimensions, since only Type2 is set for them.
                var content = pair.Type1.RefreshDrawDimensionData(pair.Type2, pair.Type3);
                Text text = null;
                foreach (var item in content)
                {
                    if (item is Text)
                    {
                        text = item as Text; break;
                    }
                }
                // The label is removed so that its own area does not count as an obstacle or
                // enlarge the extent.
                content.Remove(text);

                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                foreach (var item2 in content)
                {
                    maximalAreaBuilder.AddArea(item2.GetArea());
                }

                list.Add(new Pair<Text, List<AbstractData>, RectangleL>(text, content, maximalAreaBuilder.Build()));
            }

            // Second pass: each label moves past its own line parts if it overlaps them, and then
            // past the parts of each later dimension it still hits. The total move is applied to
            // the dimension's reference point.
            for (int i = 0; i < dimensionList.Count; i++)
            {
                var dimension = dimensionList[i].Type1;
                var text = list[i].Type1;
                var backgroundDataList = list[i].Type2;

                // The redrawn parts of later dimensions come from the first pass and do not
                // reflect moves made to earlier labels.
                RectangleL area = (RectangleL)text.GetArea();
                bool isHit = false;
                foreach (var backgroundData in backgroundDataList)
                {
                    if (area.IsHit(backgroundData.GetArea()))
                    {
                        isHit = true;
                        break;
                    }
                }

                var preOffsetAmount = 0L;
                if (isHit)
                {
                    // Example with isHorizontal: label X = 100 and extent Right = 160 give an
                    // offset of 60, so the label starts at 160.
                    RectangleL refBackGroundData = list[i].Type3;
                    if (isHorizontal)
                    {
                        preOffsetAmount = refBackGroundData.Right - area.X;
                        area.Offset(preOffsetAmount, 0L);
                    }
                    else
                    {
                        // The vertical shift puts the label's Y at the extent's Bottom. For pad
                        // dimensions the sign is reversed, so the label moves the other way.
                        preOffsetAmount = refBackGroundData.Bottom - area.Y;
                        if (dimension is PadDimension) preOffsetAmount = -preOffsetAmount;
                        area.Offset(0L, preOffsetAmount);
                    }
                }

                // Each later dimension that the moved label still overlaps pushes it further. For
                // example, a later extent Right of 220 adds 220 - 160 = 60, giving a total of 120.
                for (int j = i + 1; j < dimensionList.Count; j++)
                {
                    isHit = false;
                    foreach (var backgroundData2 in list[j].Type2)
                    {
                        if (area.IsHit(backgroundData2.GetArea()))
                        {
                            isHit = true;
                            break;
                        }
                    }

                    if (isHit)
                    {
                        RectangleL refBackGroundData1 = list[j].Type3;
                        if (isHorizontal)
                        {
                            // No sign flip here: later hits always move the label toward the later
                            // extent's Right or Bottom.
                            long num = refBackGroundData1.Right - area.X;
                            preOffsetAmount += num;
                            area.Offset(num, 0L);
                        }
                        else
                        {
                            long num2 = refBackGroundData1.Bottom - area.Y;
                            preOffsetAmount += num2;
                            area.Offset(0L, num2);
                        }
                    }
                }

                // Only the accumulated offset is written back. The label area is a local copy used
                // for the hit tests, and the redraw happens elsewhere.
                if (isHorizontal)
                {
                    dimension.SharedPointX += preOffsetAmount;
                }
                else
                {
                    dimension.SharedPointY += preOffsetAmount;
                }
            }
        }

    }

}
