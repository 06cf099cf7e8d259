/*
 * Read-only holders for what LayerStackBuilder produces. LayerStackInfo carries the board and
 * plating thicknesses and the ordered physical layers, and StackLayerInfo carries one layer's
 * name, z index, thickness and virtual flag.
 */
using System;

internal sealed class LayerStackInfo
{
    private readonly double _boardThickness;
    private readonly double _platingThickness;
    private readonly StackLayerInfo[] _layerInfos = Array.Empty<StackLayerInfo>();

    public LayerStackInfo(double platingThickness, double boardThickness, StackLayerInfo[] layerInfos)
    {
        if (layerInfos == null)
        {
            throw new ArgumentNullException();
        }

        _platingThickness = platingThickness;
        _boardThickness = boardThickness;
        // The array is kept and returned by GetLayers as is, so changes a caller makes to it reach
        // this object.
        _layerInfos = layerInfos;
    }

    /// <summary>
    /// 基板厚みを取得する。
    /// </summary>
    /// <returns>基板厚み(mm)</returns>
    public double GetBoardThickness()
    {
        return _boardThickness;
    }

    public double GetPlatingThickness()
    {
        return _platingThickness;
    }

   
    public StackLayerInfo[] GetLayers()
    {
        return _layerInfos;
    }
}

/// <summary>
/// PCB物理レイヤ実体情報を表す構造体。
/// </summary>
internal sealed class StackLayerInfo
{
    private readonly string _name;
    private readonly int _zIndex;
    private readonly bool _isVirtual;
    private readonly double _thickness;

    public StackLayerInfo(string name, int zIndex, double thickness, bool isVirtual)
    {
        _name = name;
        _zIndex = zIndex;
        _thickness = thickness;
        _isVirtual = isVirtual;
    }

    public string GetLayerName()
    {
        return _name;
    }

    public int GetLayerNumber()
    {
        return _zIndex;
    }

    /// <summary>
    /// When built by LayerStackBuilder, this is true for layers whose SharedNo was -1 and whose z
    /// index was borrowed from the layer before.
    /// </summary>
    public bool IsInherited()
    {
        return _isVirtual;
    }

    /// <summary>
    /// PCB物理レイヤの厚みを取得する。
    /// </summary>
    /// <returns>厚み(mm)</returns>
    public double GetThickness()
    {
        return _thickness;
    }
}
