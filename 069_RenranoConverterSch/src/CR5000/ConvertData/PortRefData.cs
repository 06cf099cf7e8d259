/*
 * Holds a parsed port reference (a port name plus an instance and a member) and resolves it
 * against the per-cell lookup tables kept by CR5000FileHelper. SetDatas fills the three properties
 * from a ParsecData node, converting child nodes through ParsecData.Commands and reporting
 * anything unexpected to CommandCheck. GetPort, SetOffpageNetName and GetOffpageNetName then read
 * or write the helper's tables keyed by GetState_CurrentCellName. They only give useful answers
 * while the cell that owns this reference is the helper's current cell.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using System.Runtime.CompilerServices;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "PortRefData")]
    public class PortRefData : AbstractParsecData
    {
        /// <summary>
        /// InstanceName and Member start as empty objects rather than null, so GetPort and
        /// GetOffpageNetName can read InstanceName.InstanceName and Member.MemberName without null
        /// checks.
        /// </summary>
        public PortRefData()
        {
            this.m_InstanceName = new InstanceRefData();
            this.OnAfterPropertyChanged("InstanceName", this);
            this.m_Member = new MemberData();
            this.OnAfterPropertyChanged("Member", this);
        }

        public void SetDatas(ParsecData data)
        {
            // A node with no property list is reported as a whole, with an empty parent name, and
            // nothing is set.
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    // The entry at index 1 is taken as the port name; a missing or empty entry
                    // leaves PortRefName unchanged, which is null on a fresh object.
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        this.PortRefName = data.Propertys[1].Data;
                    }
                }

                foreach (var cechildData in data.Propertys)
                {
                    var key = cechildData.GetTypeName();
                    // Skips entries with the parent's own type name and the entry whose data
                    // equals the port name just read, so neither is reported; while PortRefName is
                    // still null, any entry with null data is skipped too.
                    if (key != data.GetTypeName() && PortRefName != cechildData.Data)
                    {
                        if (string.Equals(key, ParsecKind.InstanceRef))
                        {
                            // If the registered command does not return an InstanceRefData, the
                            // child is reported and the current InstanceName stays; a later
                            // InstanceRef child replaces an earlier one.
                            var newdata = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as InstanceRefData;
                            if (newdata != null)
                            {
                                InstanceName = newdata;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(key, ParsecKind.Member))
                        {
                            var newdata = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as MemberData;
                            if (newdata != null)
                            {
                                Member = newdata;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// A port reference yields no drawing objects of its own.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
        /// <summary>
        /// Example: with PortRefName "A", instance "U1" and current cell "C",
        /// InstancePins["C"]["U1"]["A"] is returned as a one-element set if present, otherwise
        /// NetPins["C"]["A"], otherwise an empty set; the result is never null.
        /// </summary>
        public HashSet<AbstractData> GetPort()
        {
            if(string.IsNullOrEmpty(PortRefName))
            {
                // With no port name, only a member named graphical or port (any letter case)
                // stands for the instance itself; any other member gives an empty set.
                if(Member.MemberName.ToLower() == "graphical" || Member.MemberName.ToLower() == "port")
                {
                    return new HashSet<AbstractData>()
                    {
                        InstanceName.GetInstance()
                    };
                }
                return new HashSet<AbstractData>();
            }

            var name = CR5000FileHelper.Instance.GetState_CurrentCellName();
            // Each dictionary level is checked before indexing, so a missing cell, instance or pin
            // falls through to the net lookup instead of throwing.
            if (CR5000FileHelper.Instance.InstancePins.ContainsKey(name)
                && !string.IsNullOrEmpty(InstanceName.InstanceName)
                && CR5000FileHelper.Instance.InstancePins[name].ContainsKey(InstanceName.InstanceName)
                && CR5000FileHelper.Instance.InstancePins[name][InstanceName.InstanceName].ContainsKey(PortRefName))
            {
                return new HashSet<AbstractData>()
                {
                    CR5000FileHelper.Instance.InstancePins[name][InstanceName.InstanceName][PortRefName]
                };
            }
            // Net pins are keyed by cell and port name only; unlike the instance lookup above, an
            // empty cell name is ruled out here.
            if(!string.IsNullOrEmpty(name) && CR5000FileHelper.Instance.NetPins.ContainsKey(name) && CR5000FileHelper.Instance.NetPins[name].ContainsKey(PortRefName))
            {
                return CR5000FileHelper.Instance.NetPins[name][PortRefName];
            }

            return new HashSet<AbstractData>();
        }
        /// <summary>
        /// Applies only when no instance is named, and only overwrites an entry the current cell
        /// already has; an unknown cell or port is silently ignored and nothing is added.
        /// </summary>
        public void SetOffpageNetName(string netname)
        {
            if(string.IsNullOrEmpty(InstanceName.InstanceName))
            {
                var cellname = CR5000FileHelper.Instance.GetState_CurrentCellName();
                if (CR5000FileHelper.Instance.OffPageConnectorNetList.ContainsKey(cellname))
                {
                    if (CR5000FileHelper.Instance.OffPageConnectorNetList[cellname].ContainsKey(PortRefName))
                    {
                        CR5000FileHelper.Instance.OffPageConnectorNetList[cellname][PortRefName] = netname;
                    }
                }
            }
        }
        public string GetOffpageNetName(string defultNetName)
        {
            if(string.IsNullOrEmpty(PortRefName))
            {
                // A header or schematicnet member with no port name keeps the given default.
                if(Member.MemberName.ToLower() == "header" || Member.MemberName.ToLower() == "schematicnet")
                {
                    return defultNetName;
                }
            }
            if(!string.IsNullOrEmpty(InstanceName.InstanceName))
            {
                // For a named instance, a port listed under it in DevicePorts is mapped through
                // GetPowerNet; an empty power net, an unknown instance or port, or a null port
                // name all return the default.
                if (PortRefName != null && CR5000FileHelper.Instance.DevicePorts.ContainsKey(InstanceName.InstanceName))
                {
                    if (CR5000FileHelper.Instance.DevicePorts[InstanceName.InstanceName].ContainsKey(PortRefName))
                    {
                        if (!string.IsNullOrEmpty(CR5000FileHelper.Instance.GetPowerNet(PortRefName)))
                        {
                            return CR5000FileHelper.Instance.GetPowerNet(PortRefName);
                        }
                    }
                }
                return defultNetName;
            }
            else
            {
                // With no instance, the current cell's off-page connector table wins; otherwise
                // GetPowerNet's answer is returned as is, without falling back to defultNetName.
                var name = CR5000FileHelper.Instance.GetState_CurrentCellName();
                if (CR5000FileHelper.Instance.OffPageConnectorNetList.ContainsKey(name))
                {
                    if (CR5000FileHelper.Instance.OffPageConnectorNetList[name].ContainsKey(PortRefName))
                    {
                        return CR5000FileHelper.Instance.OffPageConnectorNetList[name][PortRefName];
                    }
                }
                return CR5000FileHelper.Instance.GetPowerNet(PortRefName);
            }
        }
        private string m_PortRefName;
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string PortRefName
        {
            get
            {
                return this.m_PortRefName;
            }
            set
            {
                // Notifications fire only on a real change; a null field always counts as changed,
                // even when the new value is null too.
                if (this.m_PortRefName == null || !this.m_PortRefName.Equals(value))
                {
                    this.OnBeforePropertyChanged("PortRefName", this);
                    this.m_PortRefName = value;
                    this.OnAfterPropertyChanged("PortRefName", this);
                }
            }
        }

        private MemberData m_Member;
        /// <summary>
        /// member
        /// </summary>
        [DataMember]
        public MemberData Member
        {
            get
            {
                return this.m_Member;
            }
            set
            {
                if (this.m_Member == null || !this.m_Member.Equals(value))
                {
                    this.OnBeforePropertyChanged("Member", this);
                    this.m_Member = value;
                    this.OnAfterPropertyChanged("Member", this);
                }
            }
        }
        private InstanceRefData m_InstanceName;

        /// <summary>
        /// InstanceName
        /// </summary>
        [DataMember]
        public InstanceRefData InstanceName
        {
            get
            {
                return this.m_InstanceName;
            }
            set
            {
                if (this.m_InstanceName == null || !this.m_InstanceName.Equals(value))
                {
                    this.OnBeforePropertyChanged("InstanceName", this);
                    this.m_InstanceName = value;
                    this.OnAfterPropertyChanged("InstanceName", this);
                }
            }
        }

        /// <summary>
        /// 複製用メソッド
        /// </summary>
        /// <returns></returns>
        public virtual PortRefData Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same InstanceName and Member
            // objects, so changing their contents through one affects the other.
            return (PortRefData)MemberwiseClone();
        }
    }
}
