/*
 * Records one clearance measurement between two points. Length is the floored distance between the
 * points. Clearance is that distance reduced by a required spacing and clamped at zero. Subclasses
 * either copy the fields or override the virtual properties.
 */
using Renrano.Type;
using System;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

/// <summary>
/// クリアランス違反の保持データ基底クラス
/// </summary>
internal class ClearanceMeasure
{
    private PointL startL;
    private PointL endL;
    protected long clearance;
    private long length;

    protected ClearanceMeasure()
    {
    }

    protected ClearanceMeasure(ClearanceMeasure source)
    {
        startL = source.startL;
        endL = source.endL;
        clearance = source.clearance;
    }

    /// <summary>
    /// Example: endpoints 500 apart with distance 200 give Length 500 and Clearance 300. With
    /// distance 600, Clearance becomes 0. A distance of zero or below leaves Clearance equal to
    /// Length.
    /// </summary>
    internal ClearanceMeasure(PointL startLocate, PointL endLocate, long distance)
    {
        startL = startLocate;
        endL = endLocate;
        this.clearance = Length = Long_.Floor(Renrano.Utility.Math.Instance.Diagonal(startLocate, endLocate));
        if (distance > 0)
        {
            if (this.clearance > distance)
            {
                this.clearance -= distance;
            }
            else
            {
                this.clearance = 0;
            }
        }
    }

    /// <summary>
    /// 形状間の距離
    /// </summary>
    internal virtual long Length { get { return this.length; } private set { this.length = value; } }
    /// <summary>
    /// 違反深さ
    /// </summary>
    internal virtual long Clearance { get { return clearance; } }
    /// <summary>
    /// クリアランス違反個所の中心座標
    /// </summary>
    internal virtual PointL Center { get { return this.startL.GetCenter(endL); } }
}
