/*
 * Base type for PCB primitives read from parsed design data, holding attributes shared by every
 * primitive: net, DRC mode, locks, tags, pad flags, wire-bond attach point and probe id. SetDatas
 * walks the child entries of one parsed node, parses each recognized command through the
 * ParsecData.Commands registry, and assigns the result through properties that raise before and
 * after change notifications. Subclasses override SetDatas, call this version first, then use
 * _baseSetTypes to skip the command names handled here. Entries that fail to parse are reported to
 * CommandCheck and do not stop the loop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.DesignConverter.Utility;
using d = Renrano.Data;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    // The KnownType and XmlInclude pairs let both serializers write and read concrete primitive
    // subclasses through members typed as AbstractPrimitiveData. Every new primitive subclass
    // needs an entry in both lists.
    [DataContract(
        Name = "AbstractPrimitiveData", Namespace = "http://contracts.designconv.example/2011/conv")]
    [KnownType(typeof(LinePrimData))]
    [XmlInclude(typeof(LinePrimData))]
    [KnownType(typeof(SurfacePrimData))]
    [XmlInclude(typeof(SurfacePrimData))]
    [KnownType(typeof(AreaPrimData))]
    [XmlInclude(typeof(AreaPrimData))]
    [KnownType(typeof(HolePrimData))]
    [XmlInclude(typeof(HolePrimData))]
    [KnownType(typeof(OvalHolePrimData))]
    [XmlInclude(typeof(OvalHolePrimData))]
    [KnownType(typeof(SquareHolePrimData))]
    [XmlInclude(typeof(SquareHolePrimData))]
    [KnownType(typeof(TextPrimData))]
    [XmlInclude(typeof(TextPrimData))]
    [KnownType(typeof(SymbolPrimData))]
    [XmlInclude(typeof(SymbolPrimData))]
    [KnownType(typeof(ReferPrimData))]
    [XmlInclude(typeof(ReferPrimData))]
    [KnownType(typeof(DeletePrimData))]
    [XmlInclude(typeof(DeletePrimData))]
    [KnownType(typeof(PcbPadPrimData))]
    [XmlInclude(typeof(PcbPadPrimData))]
    [KnownType(typeof(PcbPadstackPrimData))]
    [XmlInclude(typeof(PcbPadstackPrimData))]
    [KnownType(typeof(FootPadstackPosPrimData))]
    [XmlInclude(typeof(FootPadstackPosPrimData))]
    [KnownType(typeof(FootPadPrimData))]
    [XmlInclude(typeof(FootPadPrimData))]
    [KnownType(typeof(DimensionPrimData))]
    [XmlInclude(typeof(DimensionPrimData))]
    [KnownType(typeof(DimLeaderPrimData))]
    [XmlInclude(typeof(DimLeaderPrimData))]
    [KnownType(typeof(ShieldLinePrimData))]
    [XmlInclude(typeof(ShieldLinePrimData))]
    [KnownType(typeof(BasePointPrimData))]
    [XmlInclude(typeof(BasePointPrimData))]
    [KnownType(typeof(BoardAssyPrimData))]
    [XmlInclude(typeof(BoardAssyPrimData))]
    [KnownType(typeof(InfoPrimData))]
    [XmlInclude(typeof(InfoPrimData))]
    [KnownType(typeof(MessagePrimData))]
    [XmlInclude(typeof(MessagePrimData))]
    [KnownType(typeof(MeshplanePrimData))]
    [XmlInclude(typeof(MeshplanePrimData))]
    [KnownType(typeof(RuleAreaPrimData))]
    [XmlInclude(typeof(RuleAreaPrimData))]
    [KnownType(typeof(HiePortPrimData))]
    [XmlInclude(typeof(HiePortPrimData))]
    [KnownType(typeof(ShieldSurfacePrimData))]
    [XmlInclude(typeof(ShieldSurfacePrimData))]
    public class AbstractPrimitiveData : AbstractParsecData
    {
        #region field..

        // Backing fields for the DataMember properties below. Each is changed only through its
        // property, so that every change is wrapped in before and after notifications.
        private string prim_net;
        private string prim_drc_mode;
        private bool prim_delete_lock;
        private bool prim_move_lock;
        private long info_tag;
        private long msg_tag;

        // Pad and rebuild flags default to false, and the tags to 0, until SetDatas finds the
        // matching commands.
        private bool barechip_pad;
        private bool wirebond_pad;
        private PointVertexData wirebond_attach_point;
        private bool thermal_data;
        private bool ignore_rebuild_net;

        private string plobe_id;
        private bool dimension_connect;

        // Lazily built set of the command names that SetDatas handles, filled by _baseSetTypes and
        // left null until that property is first read.
        HashSet<string> base_set_types;
        #endregion

        // The attach point starts as a default PointVertexData, so the property is non-null before
        // any data is read. Only the after-change notification is raised, with no matching
        // before-change call.
        public AbstractPrimitiveData()
        {
            wirebond_attach_point = new PointVertexData();
            OnAfterPropertyChanged(nameof(WirebondAttachPoint), this);
        }

        #region DataMember definition..
        // The string setters share one rule. While the field is null, any assignment fires both
        // notifications, even null to null. Otherwise notifications fire only when string.Equals
        // reports a difference, and assigning null to a non-null value counts as a change. For
        // example, setting "GND" twice notifies once.
        [DataMember]
        public string PrimNet
        {
            get { return prim_net; }
            set
            {
                if (prim_net == null)
                {
                    OnBeforePropertyChanged(nameof(PrimNet), this);
                    prim_net = value;
                    OnAfterPropertyChanged(nameof(PrimNet), this);
                }
                else if (!prim_net.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PrimNet), this);
                    prim_net = value;
                    OnAfterPropertyChanged(nameof(PrimNet), this);
                }
            }
        }
        // Holds the name of a DRC mode enum value as text, not the enum itself. SetDatas produces
        // it with ToString on the converted value.
        [DataMember]
        public string PrimDrcMode
        {
            get { return prim_drc_mode; }
            set
            {
                if (prim_drc_mode == null)
                {
                    OnBeforePropertyChanged(nameof(PrimDrcMode), this);
                    prim_drc_mode = value;
                    OnAfterPropertyChanged(nameof(PrimDrcMode), this);
                }
                else if (!prim_drc_mode.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PrimDrcMode), this);
                    prim_drc_mode = value;
                    OnAfterPropertyChanged(nameof(PrimDrcMode), this);
                }
            }
        }
        // For value-typed fields, notifications and assignment happen only when the new value
        // differs. Re-setting false on a false flag does nothing.
        [DataMember]
        public bool PrimDeleteLock
        {
            get { return prim_delete_lock; }
            set
            {
                if (!prim_delete_lock.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PrimDeleteLock), this);
                    prim_delete_lock = value;
                    OnAfterPropertyChanged(nameof(PrimDeleteLock), this);
                }
            }
        }
        [DataMember]
        public bool PrimMoveLock
        {
            get { return prim_move_lock; }
            set
            {
                if (!prim_move_lock.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PrimMoveLock), this);
                    prim_move_lock = value;
                    OnAfterPropertyChanged(nameof(PrimMoveLock), this);
                }
            }
        }
        // The two tags are kept as long values taken from NumericData.GetLong. Zero is the default
        // until a tag command is read.
        [DataMember]
        public long InfoTag
        {
            get { return info_tag; }
            set
            {
                if (!info_tag.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(InfoTag), this);
                    info_tag = value;
                    OnAfterPropertyChanged(nameof(InfoTag), this);
                }
            }
        }
        [DataMember]
        public long MsgTag
        {
            get { return msg_tag; }
            set
            {
                if (!msg_tag.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(MsgTag), this);
                    msg_tag = value;
                    OnAfterPropertyChanged(nameof(MsgTag), this);
                }
            }
        }
        [DataMember]
        public bool BarechipPad
        {
            get { return barechip_pad; }
            set
            {
                if (!barechip_pad.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(BarechipPad), this);
                    barechip_pad = value;
                    OnAfterPropertyChanged(nameof(BarechipPad), this);
                }
            }
        }
        [DataMember]
        public bool WirebondPad
        {
            get { return wirebond_pad; }
            set
            {
                if (!wirebond_pad.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(WirebondPad), this);
                    wirebond_pad = value;
                    OnAfterPropertyChanged(nameof(WirebondPad), this);
                }
            }
        }
        // Uses the same null-then-Equals rule as the string properties. Whether two distinct
        // points with equal coordinates count as equal depends on PointVertexData.Equals.
        [DataMember]
        public PointVertexData WirebondAttachPoint
        {
            get { return wirebond_attach_point; }
            set
            {
                if (wirebond_attach_point == null)
                {
                    OnBeforePropertyChanged(nameof(WirebondAttachPoint), this);
                    wirebond_attach_point = value;
                    OnAfterPropertyChanged(nameof(WirebondAttachPoint), this);
                }
                else if (!wirebond_attach_point.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(WirebondAttachPoint), this);
                    wirebond_attach_point = value;
                    OnAfterPropertyChanged(nameof(WirebondAttachPoint), this);
                }
            }
        }
        [DataMember]
        public bool ThermalData
        {
            get { return thermal_data; }
            set
            {
                if (!thermal_data.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(ThermalData), this);
                    thermal_data = value;
                    OnAfterPropertyChanged(nameof(ThermalData), this);
                }
            }
        }
        [DataMember]
        public bool IgnoreRebuildNet
        {
            get { return ignore_rebuild_net; }
            set
            {
                if (!ignore_rebuild_net.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(IgnoreRebuildNet), this);
                    ignore_rebuild_net = value;
                    OnAfterPropertyChanged(nameof(IgnoreRebuildNet), this);
                }
            }
        }
        // Unlike PrimNet, the value assigned here by SetDatas is stored without trimming.
        [DataMember]
        public string PlobeId
        {
            get { return plobe_id; }
            set
            {
                if (plobe_id == null)
                {
                    OnBeforePropertyChanged(nameof(PlobeId), this);
                    plobe_id = value;
                    OnAfterPropertyChanged(nameof(PlobeId), this);
                }
                else if (!plobe_id.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PlobeId), this);
                    plobe_id = value;
                    OnAfterPropertyChanged(nameof(PlobeId), this);
                }
            }
        }
        [DataMember]
        public bool DimensionConnect
        {
            get { return dimension_connect; }
            set
            {
                if (!dimension_connect.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(DimensionConnect), this);
                    dimension_connect = value;
                    OnAfterPropertyChanged(nameof(DimensionConnect), this);
                }
            }
        }


        #endregion

        // The copy shares the WirebondAttachPoint instance and the base_set_types set with the
        // original. Changes made through one object's point reference are visible from the other.
        public virtual AbstractPrimitiveData Clone()
        {
            return (AbstractPrimitiveData)MemberwiseClone();
        }

        // Subclass SetDatas overrides check names against this set to avoid handling or
        // misreporting commands already consumed by the base. The names match the branches in
        // SetDatas one for one.
        protected HashSet<string> _baseSetTypes
        {
            get
            {
                // The set is rebuilt when it is null or has been emptied, so a caller that clears
                // it gets the full list back on the next read.
                if (base_set_types == null || base_set_types.Count < 1)
                {
                    base_set_types = new HashSet<string>
                    {
                    Literal.LocationCommand.PrimNetCmd,
                    Literal.LocationCommand.PrimDrcMode,
                    Literal.LocationCommand.PrimDeletelockCmd,
                    Literal.LocationCommand.PrimMovelockCmd,
                    Literal.LocationCommand.InfoTagCmd,
                    Literal.LocationCommand.MsgTagCmd,
                    Literal.LocationCommand.BarechipPadCmd,
                    Literal.LocationCommand.WirebondPadCmd,
                    Literal.LocationCommand.WirebondAttachPointCmd,
                    Literal.LocationCommand.ThermalData,
                    Literal.LocationCommand.IgnoreRebuildNet,
                    Literal.LocationCommand.PlobeIdCmd,
                    Literal.LocationCommand.DimensionConnectCmd
                };
                }
                return base_set_types;
            }
        }

        // Reads one parsed node. It visits each child entry in order, so when a command appears
        // twice the later value overwrites the earlier one. Child names not listed here are
        // ignored silently, leaving them for subclass overrides.
        public virtual void SetDatas(ParsecData data)
        {
            // A node with no child list is reported as an error as a whole, with an empty context,
            // and no property is touched.
            if (data.Propertys != null)
            {
                // PrimNet is reset to an empty string before the loop. A node without a net
                // command therefore ends with "" rather than null or a value from an earlier call.
                PrimNet = string.Empty;
                foreach (ParsecData prop in data.Propertys)
                {
                    string typeName = prop.GetTypeName();
                    // Skips any child whose type name equals the node's own type name, so a
                    // self-named entry is never treated as an attribute.
                    if (typeName != data.GetTypeName())
                    {
                        if (string.Equals(typeName, Literal.LocationCommand.PrimNetCmd))
                        {
                            // Looks up the string parser in the shared command registry and runs
                            // it on this child. A result of a different type becomes null through
                            // the as cast and is reported below.
                            StringData stringdata = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringdata != null)
                            {
                                // The net name is trimmed, so " GND " is stored as "GND".
                                PrimNet = stringdata.Data.Trim();
                            }
                            else
                            {
                                // Errors are reported with the child entry and the parent's type
                                // name as context, and processing continues with the next child.
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.PrimDrcMode))
                        {
                            // The DRC mode is taken straight from the child's second sub-entry.
                            // Its Data is converted with BinEnumConverter to a DrcModeType value,
                            // whose name is stored. No parse error is reported on this path.
                            RenranoDataIO._2010c.DrcModeType drcType = RenranoDataIO._2010c.BinEnumConverter.DrcModeType(prop.Propertys[1].Data);
                            PrimDrcMode = drcType.ToString();
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.PrimDeletelockCmd))
                        {
                            // The lock, pad, thermal, rebuild and dimension flags all follow this
                            // pattern: run the boolean parser on the child, assign its Value, or
                            // report the child when the result is not BooleanData.
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                PrimDeleteLock = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.PrimMovelockCmd))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                PrimMoveLock = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.InfoTagCmd))
                        {
                            // Both tag commands go through the numeric parser and are narrowed to
                            // long by GetLong. A failed parse leaves the previous tag in place.
                            NumericData numericdata = ParsecData.Commands[NumericData.Key].Excecute(prop, string.Empty) as NumericData;
                            if (numericdata != null)
                            {
                                InfoTag = numericdata.GetLong();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.MsgTagCmd))
                        {
                            NumericData numericdata = ParsecData.Commands[NumericData.Key].Excecute(prop, string.Empty) as NumericData;
                            if (numericdata != null)
                            {
                                MsgTag = numericdata.GetLong();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.BarechipPadCmd))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                BarechipPad = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.WirebondPadCmd))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                WirebondPad = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.ThermalData))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                ThermalData = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.IgnoreRebuildNet))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                IgnoreRebuildNet = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.PlobeIdCmd))
                        {
                            StringData stringdata = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringdata != null)
                            {
                                // The probe id keeps any surrounding whitespace, unlike PrimNet.
                                PlobeId = stringdata.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.DimensionConnectCmd))
                        {
                            BooleanData booldata = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booldata != null)
                            {
                                DimensionConnect = booldata.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, Literal.LocationCommand.WirebondAttachPointCmd))
                        {
                            // The attach point is read by converting the child into converted data
                            // objects and not by a registry parser. Each result that is a
                            // PointVertexData replaces the previous one, so the last point wins.
                            var values = prop.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData datum in values)
                            {
                                if (datum is PointVertexData)
                                {
                                    WirebondAttachPoint = datum as PointVertexData;
                                }
                                else
                                {
                                    // Any non-point item in the conversion result is reported once
                                    // per such item, while valid points in the same result are
                                    // still taken.
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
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
    }
}
