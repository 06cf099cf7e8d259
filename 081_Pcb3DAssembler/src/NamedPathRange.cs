/*
 * Holds one named polygon fragment, a z-index span from renderZIndex up to baseZIndex, and a flag
 * that IsEnabled reports. The two range tests differ only at the top end of the span.
 */
using System;

using Clipper2Lib;

/// <summary>
/// 描画レイヤ実体情報を表す構造体。
/// </summary>
internal sealed class NamedPathRange
{
    private readonly string _name;
    private readonly int _renderZIndex;
    private readonly int _baseZIndex;
    private readonly PathD _polygonFragment;
    private readonly bool _needDirectionRendering;

    public NamedPathRange(string name, int renderZIndex, int baseZIndex, PathD polygonFragment, bool needDirectionRendering)
    {
        // The span must not be inverted; equal bounds are allowed.
        if (renderZIndex > baseZIndex)
        {
            throw new ArgumentException();
        }

        _name = name;
        _renderZIndex = renderZIndex;
        _baseZIndex = baseZIndex;
        _polygonFragment = polygonFragment;
        _needDirectionRendering = needDirectionRendering;
    }

    public string GetName()
    {
        return _name;
    }

    public int GetMin()
    {
        return _renderZIndex;
    }

    public int GetMax()
    {
        return _baseZIndex;
    }

    public PathD GetPath()
    {
        return _polygonFragment;
    }

    public bool IsEnabled()
    {
        return _needDirectionRendering;
    }

    public bool Contains(int zIndex)
    {
        if (zIndex == GetMin() || zIndex == GetMax())
        {
            return true;
        }

        return zIndex > GetMin() && zIndex < GetMax();
    }

    /// <summary>
    /// For a span of 2 to 5, InRange accepts 2, 3 and 4 but rejects 5, while Contains accepts 5 as
    /// well.
    /// </summary>
    public bool InRange(int zIndex)
    {
        return zIndex >= GetMin() && zIndex < GetMax();
    }
}
