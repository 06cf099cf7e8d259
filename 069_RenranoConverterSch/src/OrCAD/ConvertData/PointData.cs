/*
 * Parses an X/Y pair of integers from a ParsecData node and exposes them scaled to output units. X
 * and Y hold the raw coordinates. PointX and PointY are recomputed from the shared OrCADFileHelper
 * zoom on every read and are not serialised.
 */
using System.Runtime.Serialization;

using Renrano.Utility.Converter;

using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

using Renrano.Data;

[DataContract(Name = nameof(PointData))]
public class PointData : AbstractParsecData
{
    public void SetDatas(ParsecData data)
    {
        // Needs at least three entries, with the values at indexes 1 and 2; a shorter node is
        // ignored without any error. Each axis is parsed and reported on its own, so a bad X still
        // lets a good Y through.
        if ((data.Propertys != null) && (data.Propertys.Count > 2))
        {
            if (int.TryParse(data.Propertys[1].Data, out int x))
            {
                X = x;
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }

            if (int.TryParse(data.Propertys[2].Data, out int y))
            {
                Y = y;
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }

    public long PointX
    {
        get
        {
            var zoom = OrCADFileHelper.Instance.PointZoom;
            // Example: X = 10 with a zoom of 2 passes 20 to Mm2DuRound. Changing the zoom later
            // changes the result for the same X.
            return UnitConverterD.Mm2DuRound(X * zoom);
        }
    }

    public long PointY
    {
        get
        {
            var zoom = OrCADFileHelper.Instance.PointZoom;
            return UnitConverterD.Mm2DuRound(Y * zoom);
        }
    }

    #region コンストラクタ
    public PointData()
    {

    }
    #endregion コンストラクタ

    #region プロパティ

    [DataMember]
    public int X
    {
        get { return _x; }
        set
        {
            if (_x.Equals(value)) return;

            OnBeforePropertyChanged(nameof(X), this);
            _x = value;
            OnAfterPropertyChanged(nameof(X), this);
        }
    }

    [DataMember]
    public int Y
    {
        get { return y; }
        set
        {
            if (y.Equals(value)) return;

            OnBeforePropertyChanged(nameof(Y), this);
            y = value;
            OnAfterPropertyChanged(nameof(Y), this);
        }
    }
    #endregion プロパティ

    #region フィールド

    private int _x;
    private int y;
    #endregion フィールド

    #region Cloneメソッド

    public virtual PointData Clone()
    {
        return (PointData)MemberwiseClone();
    }
    #endregion Cloneメソッド
}
