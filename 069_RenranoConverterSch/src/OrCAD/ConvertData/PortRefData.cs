/*
 * Models a port reference from a ParsecData node: a port name plus optional InstanceRef and Member
 * child nodes. SetDatas reads the name and hands each recognised child node to the command
 * registered for its type. GetPort resolves the reference to pin objects through OrCADFileHelper's
 * instance-pin and per-cell net-pin tables. SetOffpageNetName and GetOffpageNetName read and
 * update the per-cell off-page connector net table, so both depend on the helper's current cell
 * state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

/// <summary>
/// PortRef
/// </summary>
[DataContract(Name = "PortRefData")]
public class PortRefData : AbstractParsecData
{
    #region メンバ

    private string _PortRefName;
    /// <summary>
    /// Member name that marks special references such as "portImplementation" or the off-page
    /// connector sides.
    /// </summary>
    private MemberData _Member;
    private InstanceRefData _InstanceName;

    #endregion

    #region プロパティ

    [DataMember]
    public string PortRefName
    {
        get { return _PortRefName; }
        set
        {
            if (_PortRefName == null || !_PortRefName.Equals(value))
            {
                OnBeforePropertyChanged(nameof(PortRefName), this);
                _PortRefName = value;
                OnAfterPropertyChanged(nameof(PortRefName), this);
            }
        }
    }

    [DataMember]
    public MemberData Member
    {
        get { return _Member; }
        set
        {
            if (_Member == null || !_Member.Equals(value))
            {
                OnBeforePropertyChanged(nameof(Member), this);
                _Member = value;
                OnAfterPropertyChanged(nameof(Member), this);
            }
        }
    }

    [DataMember]
    public InstanceRefData InstanceName
    {
        get { return _InstanceName; }
        set
        {
            if (_InstanceName == null || !_InstanceName.Equals(value))
            {
                OnBeforePropertyChanged(nameof(InstanceName), this);
                _InstanceName = value;
                OnAfterPropertyChanged(nameof(InstanceName), this);
            }
        }
    }
    #endregion

    public PortRefData()
    {
        // Both child references start non-null, so GetPort and the off-page methods can read
        // InstanceName.InstanceName and Member.MemberName without null checks.
        _InstanceName = new InstanceRefData();
        OnAfterPropertyChanged(nameof(InstanceName), this);
        _Member = new MemberData();
        OnAfterPropertyChanged(nameof(PortRefName), this);
    }

    /// <summary>
    /// ParsecDataをセットする
    /// </summary>
    public void SetDatas(ParsecData data)
    {
        if (data.Propertys != null && data.Propertys.Count > 0)
        {
            if (
                data.Propertys.Count > 1
                && !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                // The port name comes from index 1 and is left unchanged when that entry is
                // missing or empty.
                PortRefName = data.Propertys[1].Data;
            }

            foreach (var item in data.Propertys)
            {
                var typeName = item.GetTypeName();

                // Properties that have this node's type name or whose text equals the port name
                // are skipped; the rest must be InstanceRef or Member child nodes.
                if (typeName != data.GetTypeName() &&
                    PortRefName != item.Data)
                {
                    if (string.Equals(typeName, ParsecConstants.InstanceRefDataTypeName))
                    {
                        // The child node is run through the command registered under its type
                        // name; the result is kept only if it has the expected type, otherwise the
                        // child is reported.
                        if (ParsecData.Commands[typeName].Excecute(item, data.GetTypeName()) is InstanceRefData porpertyData)
                        {
                            this.InstanceName = porpertyData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(typeName, ParsecConstants.MemberDataTypeName))
                    {
                        if (ParsecData.Commands[typeName].Excecute(item, data.GetTypeName()) is MemberData memberData)
                        {
                            this.Member = memberData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Any other child type is an error for this port reference.
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
        }
        else
        {
            // An empty node is reported as a whole, with an empty type name.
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
    /// Portを返す
    /// </summary>
    public HashSet<AbstractData> GetPort()
    {
        // With no port name, only a "portImplementation" member resolves, to the referenced
        // instance itself; any other member falls through to an empty set.
        if (string.IsNullOrEmpty(PortRefName))
        {

            if (Member.MemberName == "portImplementation")
            {
                return new HashSet<AbstractData> { InstanceName.GetInstance() };
            }
        }
        else
        {
            // Instance-specific pins win: InstancePins["U1"]["3"] is used when InstanceName is
            // "U1" and PortRefName is "3".
            if (!string.IsNullOrEmpty(InstanceName.InstanceName) &&
                OrCADFileHelper.Instance.InstancePins.ContainsKey(InstanceName.InstanceName) &&
                OrCADFileHelper.Instance.InstancePins[InstanceName.InstanceName].ContainsKey(PortRefName))
            {
                return new HashSet<AbstractData> { OrCADFileHelper.Instance.InstancePins[InstanceName.InstanceName][PortRefName] };
            }

            // Without an instance match, the port name is looked up as a net pin of the current
            // cell.
            string currentName = OrCADFileHelper.Instance.GetState_CurrentCellName();
            if (!string.IsNullOrEmpty(currentName))
            {
                if (OrCADFileHelper.Instance.NetPins.ContainsKey(currentName))
                {
                    if (OrCADFileHelper.Instance.NetPins[currentName].ContainsKey(PortRefName))
                    {
                        // Returns the set stored in NetPins itself, so a caller that changes it
                        // also changes the shared table.
                        return OrCADFileHelper.Instance.NetPins[currentName][PortRefName];
                    }
                }
            }
        }

        // Every unresolved case gets a fresh empty set.
        return new HashSet<AbstractData>();
    }

    /// <summary>
    /// OffPage用のネット名を設定する
    /// </summary>
    public void SetOffpageNetName(string netname)
    {
        // Only references without an instance, such as off-page connectors, are updated.
        if (string.IsNullOrEmpty(InstanceName.InstanceName))
        {
            string currentName = OrCADFileHelper.Instance.GetState_CurrentCellName();
            if (OrCADFileHelper.Instance.OffPageConnectorNetList.ContainsKey(currentName))
            {
                if (OrCADFileHelper.Instance.OffPageConnectorNetList[currentName].ContainsKey(PortRefName))
                {
                    // Only overwrites an existing entry; an unknown cell or port name adds
                    // nothing.
                    OrCADFileHelper.Instance.OffPageConnectorNetList[currentName][PortRefName] = netname;
                }
            }
        }
    }

    /// <summary>
    /// OffPage用のネット名を取得する
    /// </summary>
    public string GetOffpageNetName(string defultNetName)
    {
        // The left and right off-page connector members with no port name pass the caller's
        // default through.
        if (string.IsNullOrEmpty(PortRefName))
        {
            if (Member.MemberName == "pageConnectorOffPageLeft" ||
                Member.MemberName == "pageConnectorOffPageRight")
            {
                return defultNetName;
            }
        }

        if (!string.IsNullOrEmpty(InstanceName.InstanceName))
        {
            // For an instance port, a known device port yields its power net if one exists. For
            // example, with GetPowerNet("3") empty, the default is returned; an unknown port gives
            // an empty string.
            if (PortRefName != null &&
                OrCADFileHelper.Instance.DevicePorts.ContainsKey(InstanceName.InstanceName) &&
                OrCADFileHelper.Instance.DevicePorts[InstanceName.InstanceName].ContainsKey(PortRefName))
            {

                if (!string.IsNullOrEmpty(OrCADFileHelper.Instance.GetPowerNet(PortRefName)))
                {
                    return OrCADFileHelper.Instance.GetPowerNet(PortRefName);
                }
                else
                {
                    return defultNetName;
                }
            }

            return string.Empty;
        }
        else
        {
            // Without an instance, the stored off-page net name for this port in the current cell
            // is preferred.
            string currentName = OrCADFileHelper.Instance.GetState_CurrentCellName();
            if (OrCADFileHelper.Instance.OffPageConnectorNetList.ContainsKey(currentName))
            {
                if (OrCADFileHelper.Instance.OffPageConnectorNetList[currentName].ContainsKey(PortRefName))
                {
                    return OrCADFileHelper.Instance.OffPageConnectorNetList[currentName][PortRefName];
                }
            }
        }

        // Last resort: the power net for the port name, which covers references found in none of
        // the tables.
        return OrCADFileHelper.Instance.GetPowerNet(PortRefName);
    }

    public virtual PortRefData Clone()
    {
        // Shallow copy through MemberwiseClone; the clone shares the same MemberData and
        // InstanceRefData objects.
        return (PortRefData)this.MemberwiseClone();
    }
}
