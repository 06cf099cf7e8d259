/*
 * Reads a net name from the second entry of a ParsecData node and reports every other entry it
 * does not recognise. ViewlName starts as a fresh ViewRefData, and SetDatas never changes it.
 * ToObjects yields an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

using Renrano.Data;

using Renrano.Converter.Sch.OrCAD.Utility;

[DataContract(Name = nameof(NetRefData))]
public class NetRefData : AbstractParsecData
{
    public void SetDatas(ParsecData data)
    {
        if ((data.Propertys != null) && (data.Propertys.Count > 1))
        {
            // An empty value leaves NetName as it was, which is null on a fresh object.
            if (!string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                NetName = data.Propertys[1].Data;
            }

            foreach (var subdata in data.Propertys)
            {
                // Example: a head entry with this node's type name followed by "GND" sets NetName
                // to "GND" and reports nothing, while an extra "VCC" entry would be reported.
                // While NetName is still null, entries whose Data is null also pass this check.
                if ((subdata.GetTypeName() == data.GetTypeName()) || (NetName == subdata.Data)) continue;

                CommandCheck.Instance.SetErrorCommand(subdata, data.GetTypeName());
            }
        }
        else
        {
            // With fewer than two entries, the whole node is reported and NetName stays unset.
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
    }

    public override List<AbstractData> ToObjects()
    {
        return new List<AbstractData>();
    }

    #region コンストラクタ
    public NetRefData()
    {
        _viewname = new ViewRefData();
        OnAfterPropertyChanged(nameof(ViewlName), this);
    }
    #endregion コンストラクタ

    #region プロパティ

    [DataMember]
    public string NetName
    {
        get { return net; }
        set
        {
            if ((net != null) && (net.Equals(value))) return;

            OnBeforePropertyChanged(nameof(NetName), this);
            net = value;
            OnAfterPropertyChanged(nameof(NetName), this);
        }
    }

    [DataMember]
    public ViewRefData ViewlName
    {
        get { return _viewname; }
        set
        {
            if ((_viewname != null) && (_viewname.Equals(value))) return;

            OnBeforePropertyChanged(nameof(ViewlName), this);
            _viewname = value;
            OnAfterPropertyChanged(nameof(ViewlName), this);
        }
    }
    #endregion プロパティ

    #region フィールド

    private string net;
    private ViewRefData _viewname;
    #endregion フィールド

    #region Cloneメソッド

    public virtual NetRefData Clone()
    {
        return (NetRefData)MemberwiseClone();
    }
    #endregion Cloneメソッド
}
