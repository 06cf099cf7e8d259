/*
 * Parses a ParsecData node into one net reference plus a list of property entries, and reports
 * each child it cannot place through CommandCheck. SetDatas walks the children in order.
 * NetRefData children go through the ParsecData.Commands table, and other children go through
 * ToConvertData, keeping only PropertyData results. The constructor gives both members non-null
 * defaults so SetDatas can append without checks. ToObjects yields an empty list, so the parsed
 * values are reachable only through the properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using Renrano.Converter.Sch.OrCAD.Utility;

using Renrano.Data;

using Renrano.Type;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

[DataContract(Name = nameof(NetBackAnnotateData))]
public class NetBackAnnotateData : AbstractParsecData
{
    public void SetDatas(ParsecData data)
    {
        // A node with one entry or none is reported as a whole with an empty parent name, and
        // nothing is set.
        if ((data.Propertys != null) && (data.Propertys.Count > 1))
        {
            // NetRef Property
            foreach (var subData in data.Propertys)
            {
                var cName = subData.GetTypeName();

                if (cName == data.GetTypeName())
                {
                    // NetBackAnnotateDataを渡してきたらスルー
                    continue;
                }
                else if (cName.Equals(nameof(NetRefData)))
                {
                    // NetRef
                    if (ParsecData.Commands[cName].Excecute(subData, data.GetTypeName()) is NetRefData nData)
                    {
                        // When several NetRefData children appear, the last one that converts
                        // successfully wins.
                        NetName = nData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                    }
                }
                else
                {
                    // Propertyが来た時
                    foreach (var o1 in subData.ToConvertData(data.GetTypeName()))
                    {
                        // One child may convert to several objects, and each non-PropertyData
                        // result is reported separately, so a single child can log more than one
                        // error.
                        if (o1 is PropertyData p)
                        {
                            PropertyList.Add(p);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                        }
                    }
                }
            }
        }
        else
        {
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
    }

    public override List<AbstractData> ToObjects()
    {
        return new List<AbstractData>();
    }

    #region コンストラクタ
    public NetBackAnnotateData()
    {
        _propertylist = new ObservableCollection<PropertyData>();
        OnAfterPropertyChanged(nameof(PropertyList), this);

        net = new NetRefData();
        OnAfterPropertyChanged(nameof(NetName), this);
    }
    #endregion コンストラクタ

    #region プロパティ

    [DataMember]
    public NetRefData NetName
    {
        get { return net; }
        set
        {
            // An equal value returns without notifications. While the field is null, any
            // assignment, including null, raises both events.
            if ((net != null) && (net.Equals(value))) return;

            OnBeforePropertyChanged(nameof(NetName), this);
            net = value;
            OnAfterPropertyChanged(nameof(NetName), this);
        }
    }

    [DataMember]
    public ObservableCollection<PropertyData> PropertyList
    {
        get { return _propertylist; }
        set
        {
            if ((_propertylist != null) && (_propertylist.Equals(value))) return;

            OnBeforePropertyChanged(nameof(PropertyList), this);
            _propertylist = value;
            OnAfterPropertyChanged(nameof(PropertyList), this);
        }
    }
    #endregion プロパティ

    #region フィールド

    private NetRefData net;
    private ObservableCollection<PropertyData> _propertylist;
    #endregion フィールド

    #region Cloneメソッド

    /// <summary>
    /// MemberwiseClone is shallow, so the copy shares NetName and the same PropertyList collection
    /// with the original.
    /// </summary>
    public virtual NetBackAnnotateData Clone()
    {
        return (NetBackAnnotateData)MemberwiseClone();
    }
    #endregion Cloneメソッド
}
