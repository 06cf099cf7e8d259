/*
 * Holds a reference to a named instance parsed from a ParsecData node and resolves it against the
 * converter's shared state. SetDatas takes the name from the node's second property and reports
 * stray properties through CommandCheck. GetInstance then looks the name up in OrCADFileHelper's
 * per-page instance table. That table is keyed by the page name FailedMessageList currently
 * reports, so the page must be set before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

/// <summary>
/// InstanceRef
/// </summary>
[DataContract(Name = "InstanceRefData")]
public class InstanceRefData : AbstractParsecData
{
    #region メンバ

    private string _InstanceName;
    private ViewRefData _ViewlName;

    #endregion

    #region プロパティ

    [DataMember]
    public string InstanceName
    {
        get { return _InstanceName; }
        set
        {
            // A stored null always counts as a change, so the first assignment notifies even if
            // value is null too; an equal string skips both notifications.
            if (_InstanceName == null || !_InstanceName.Equals(value))
            {
                OnBeforePropertyChanged(nameof(InstanceName), this);
                _InstanceName = value;
                OnAfterPropertyChanged(nameof(InstanceName), this);
            }
        }
    }

    [DataMember]
    public ViewRefData ViewlName
    {
        get { return _ViewlName; }
        set
        {
            if (_ViewlName == null || !_ViewlName.Equals(value))
            {
                OnBeforePropertyChanged(nameof(ViewlName), this);
                _ViewlName = value;
                OnAfterPropertyChanged(nameof(ViewlName), this);
            }
        }
    }
    #endregion

    public InstanceRefData()
    {
        // Starts with an empty view reference so ViewlName is not null after construction; only
        // the after-change notification is raised here.
        _ViewlName = new ViewRefData();
        OnAfterPropertyChanged(nameof(ViewlName), this);
    }

    /// <summary>
    /// ParsecDataをセットする
    /// </summary>
    public void SetDatas(ParsecData data)
    {
        if (data.Propertys != null && data.Propertys.Count > 0)
        {
            // Index 1 carries the name; a missing or empty entry leaves InstanceName unchanged.
            if (
                data.Propertys.Count > 1
                && !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                InstanceName = data.Propertys[1].Data;
            }

            foreach (var item in data.Propertys)
            {
                // A property is accepted if it has this node's own type name or its text equals
                // the instance name; every other property is recorded as an error against this
                // node's type.
                if (item.GetTypeName() != data.GetTypeName() &&
                    InstanceName != item.Data)
                {
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }
        else
        {
            // A node with no properties is reported as a whole, with an empty type name.
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
    }

    /// <summary>
    /// 回路オブジェクトに変更する
    /// </summary>
    public override List<AbstractData> ToObjects()
    {
        return new List<AbstractData>();
    }

    /// <summary>
    /// Instanceを返す
    /// </summary>
    public AbstractData GetInstance()
    {
        // Lookup is two-level, page name first and then instance name; an empty page name, an
        // unknown page, an empty InstanceName or an unknown instance all give null.
        string currentName = FailedMessageList.Instance.GetCurrentPageName();
        if (!string.IsNullOrEmpty(currentName))
        {
            if (OrCADFileHelper.Instance.Instances.ContainsKey(currentName))
            {
                if (!string.IsNullOrEmpty(InstanceName))
                {
                    if (OrCADFileHelper.Instance.Instances[currentName].ContainsKey(InstanceName))
                    {
                        return OrCADFileHelper.Instance.Instances[currentName][InstanceName];
                    }
                }
            }
        }

        return null;
    }

    public virtual InstanceRefData Clone()
    {
        // MemberwiseClone is shallow, so the clone shares the same ViewRefData object.
        return (InstanceRefData)this.MemberwiseClone();
    }
}
