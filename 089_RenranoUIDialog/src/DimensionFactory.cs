/*
 * Builds pad, distance and free dimensions from the current mode and unit settings of the data
 * core given at construction, and maps integer indices onto enum values. Each Create method gets
 * base arguments from AbstractDimension.CreateArguments, sets the line thickness through the mode
 * and fixes the text and arrow alignment, then constructs the concrete dimension.
 * ArrangeDimensions works on a finished batch: it attaches the core to each dimension, then shifts
 * each dimension's shared point. The shift moves its text clear of its own lines and of the lines
 * of dimensions later in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;

/// <summary>寸法の生成</summary>
internal sealed class DimensionFactory
{
    #region Field
    private IPCBDataCore _core;
    #endregion

    #region Constructor / Destructor
    internal DimensionFactory(IPCBDataCore window)
    {
        _core = window;
    }
    #endregion

    #region Internal Method
    /// <summary>パッド寸法を生成する</summary>
    internal PadDimension CreatePadDimension(bool is_rotated, UnitType unit, long xx, long yy, int layer, string layer_type, PadStack first_pad)
    {
        // Pad dimensions use their own mode settings. Unlike the other Create methods, the unit is
        // taken from the caller rather than from the environment.
        var mode = _core.Environment.Mode.PadDimensionMode;
        int pad_layer;
        string pad_layer_type = StringTable.GetString(44389);
        // Layer 1 is tried before layer 255 under the string-table layer type. If the first pad
        // has a pad on neither, the method returns null, so callers must handle a null result.
        if (first_pad.GetPad(1, pad_layer_type) != null) pad_layer = 1;
        else if (first_pad.GetPad(255, pad_layer_type) != null) pad_layer = 255;
        else return null;

        var args = AbstractDimension.CreateArguments(mode, unit, xx, yy, layer, layer_type);
        args.DimensionLineThickness = mode.GetThickness(_core);
        // Pad dimension text is fixed at Angle0, while distance and free dimensions use
        // AngleDimension.
        args.DimensionTextAngleType = DimensionTextAngleType.Angle0;
        args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
        args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;
        // A rotated pad is measured by its length, otherwise by its width.
        return new PadDimension(args, is_rotated ? PadDimensionType.Length : PadDimensionType.Width, first_pad.ID, pad_layer, pad_layer_type);
    }

    /// <summary>距離寸法を生成する</summary>
    internal AbstractDimension CreateDistanceDimension(AbstractData obj1, AbstractData obj2, long x, long y, int layer, string layer_type, LengthDimensionType dimension_type, TargetPointType point_type)
    {
        var mode = _core.Environment.Mode.DistanceDimensionMode;
        int layer1 = obj1.SharedLayer;
        string layer_type1 = obj1.SharedLayerType;
        int layer2 = obj2.SharedLayer;
        string layer_type2 = obj2.SharedLayerType;

        // A pad stack replaces its shared layer. It uses the requested layer when that lies inside
        // its layer range, otherwise the range's Type1. That choice is then overridden to 1 or 255
        // when a pad exists there under the string-table layer type. Other item kinds keep their
        // shared layer and type.
        if (obj1.ItemType == PCBItemType.PadStack)
        {
            layer1 = obj1.GetLayerLength().In(layer) ? layer : obj1.GetLayerLength().Type1;
            layer_type1 = StringTable.GetString(44410);
            var pad1 = obj1 as PadStack;
            if (pad1 != null)
            {
                if (pad1.GetPad(1, layer_type1) != null) layer1 = 1;
                else if (pad1.GetPad(255, layer_type1) != null) layer1 = 255;
            }
        }
        if (obj2.ItemType == PCBItemType.PadStack)
        {
            layer2 = obj2.GetLayerLength().In(layer) ? layer : obj2.GetLayerLength().Type1;
            layer_type2 = StringTable.GetString(44410);
            var pad2 = obj2 as PadStack;
            if (pad2 != null)
            {
                if (pad2.GetPad(1, layer_type2) != null) layer2 = 1;
                else if (pad2.GetPad(255, layer_type2) != null) layer2 = 255;
            }
        }

        UnitType unit = _core.Environment.Unit.ToUnitType();
        var args = AbstractDimension.CreateArguments(mode, unit, x, y, layer, layer_type);
        args.DimensionLineThickness = mode.GetThickness(_core);
        args.DimensionTextAngleType = DimensionTextAngleType.AngleDimension;
        args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
        args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;
        // The same point_type is passed for both ends, so both objects are measured from the same
        // kind of point.
        return new DistanceDimension(args, dimension_type, obj1.ID, point_type, obj2.ID, point_type, layer1, layer_type1, layer2, layer_type2);
    }

    /// <summary>インデックスから対象点種別へ変換</summary>
    internal TargetPointType Int2TargetPointType(int index)
    {
        // 0 maps to InnerPoint and 1 to CenterPoint; any other value, negatives included, falls to
        // OuterPoint.
        switch (index)
        {
            case 0:
                return TargetPointType.InnerPoint;
            case 1:
                return TargetPointType.CenterPoint;
            default:
                return TargetPointType.OuterPoint;
        }
    }

    /// <summary>フリー寸法を生成する</summary>
    internal AbstractDimension CreateFreeDimension(long p1x, long p1y, long p2x, long p2y, long x, long y, int layer, string layer_type, bool is_horizontal)
    {
        var mode = _core.Environment.Mode.FreeDimensionMode;
        UnitType unit = _core.Environment.Unit.ToUnitType();
        var args = AbstractDimension.CreateArguments(mode, unit, x, y, layer, layer_type);
        args.DimensionLineThickness = mode.GetThickness(_core);
        args.DimensionTextAngleType = DimensionTextAngleType.AngleDimension;
        args.DimensionTextAlignType = DimensionTextAlignType.LineTop;
        args.DimensionArrowAlignType = DimensionArrowAlignType.Outer;
        // is_horizontal true gives a horizontal length dimension, false a vertical one.
        return new FreeDimension(args, is_horizontal ? LengthDimensionType.Horizontal : LengthDimensionType.Vertical, p1x, p1y, p2x, p2y);
    }

    /// <summary>インデックスから組図寸法対象へ変換</summary>
    internal PCBAssemblyDimensionTargetLayerType Int2AssemblyTarget(int index)
    {
        // 0 maps to Silk and 1 to AssemblyObject; every other value maps to AssemblyArea.
        switch (index)
        {
            case 0:
                return PCBAssemblyDimensionTargetLayerType.Silk;
            case 1:
                return PCBAssemblyDimensionTargetLayerType.AssemblyObject;
            default:
                return PCBAssemblyDimensionTargetLayerType.AssemblyArea;
        }
    }

    /// <summary>寸法の文字が重ならないよう配置する</summary>
    internal void ArrangeDimensions(List<AbstractDimension> dimensions, bool is_width)
    {
        // Each entry holds one dimension's text, its other draw objects and the bounding area of
        // those objects, at the same index as the dimension.
        var infos = new List<Pair<Text, List<AbstractData>, RectangleL>>();
        for (int i = 0; i < dimensions.Count; i++)
        {
            AbstractDimension dimension = dimensions[i];
            // The core is attached before GetDrawObjects is called, because the draw objects are
            // produced from the dimension as attached here.
            dimension.BelongDataCore = _core;
            List<AbstractData> objects = dimension.GetDrawObjects(true).ToList();
            Text text = null;
            foreach (AbstractData obj in objects)
            {
                if (obj is Text)
                {
                    text = obj as Text;
                    break;
                }
            }
            // The first Text found is taken out of the object list, so the overlap checks below
            // compare the text only against lines and arrows.
            objects.Remove(text);
            var builder = new MaximalAreaBuilder();
            foreach (AbstractData obj in objects)
            {
                builder.AddArea(obj.GetArea());
            }
            RectangleL area = builder.Build();
            infos.Add(new Pair<Text, List<AbstractData>, RectangleL>(text, objects, area));
        }

        for (int i = 0; i < dimensions.Count; i++)
        {
            AbstractDimension dimension = dimensions[i];
            Text text = infos[i].Type1;
            List<AbstractData> objects = infos[i].Type2;
            RectangleL text_area = (RectangleL)text.GetArea();

            bool is_hit = false;
            foreach (AbstractData obj in objects)
            {
                if (text_area.IsHit(obj.GetArea()))
                {
                    is_hit = true;
                    break;
                }
            }

            long offset = 0L;
            // When the text overlaps its own lines, it is pushed past its own area. For example,
            // with area.Right 500 and text X 320, the offset is 180 and the text starts at 500. In
            // the vertical case a PadDimension negates the offset, so the text moves the other
            // way.
            if (is_hit)
            {
                RectangleL area = infos[i].Type3;
                if (is_width)
                {
                    offset = area.Right - text_area.X;
                    text_area.Offset(offset, 0L);
                }
                else
                {
                    offset = area.Bottom - text_area.Y;
                    if (dimension is PadDimension) offset = -offset;
                    text_area.Offset(0L, offset);
                }
            }

            // Only later dimensions are checked, against their draw objects as collected in the
            // first pass. Each hit adds another shift to the running offset, so earlier dimensions
            // are never revisited.
            for (int j = i + 1; j < dimensions.Count; j++)
            {
                is_hit = false;
                foreach (AbstractData obj in infos[j].Type2)
                {
                    if (text_area.IsHit(obj.GetArea()))
                    {
                        is_hit = true;
                        break;
                    }
                }
                if (is_hit)
                {
                    RectangleL area = infos[j].Type3;
                    if (is_width)
                    {
                        long dx = area.Right - text_area.X;
                        offset += dx;
                        text_area.Offset(dx, 0L);
                    }
                    else
                    {
                        long dy = area.Bottom - text_area.Y;
                        offset += dy;
                        text_area.Offset(0L, dy);
                    }
                }
            }

            // Only the accumulated offset is applied, by moving the dimension's shared point along
            // the one axis chosen by is_width.
            if (is_width) dimension.SharedPointX += offset;
            else dimension.SharedPointY += offset;
        }
    }
    #endregion
}
