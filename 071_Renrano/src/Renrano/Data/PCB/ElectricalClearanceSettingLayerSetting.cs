using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using System.CodeDom.Compiler;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    [XmlRoot(Namespace="http://schemas.pcb-design.example/2011/pcb", IsNullable=true)]
    [XmlType(Namespace="http://schemas.pcb-design.example/2011/pcb")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="ElectricalClearanceSettingLayerSetting", Namespace="http://schemas.pcb-design.example/2011/pcb")]
    [ProtoContractAttribute()]
    public class ElectricalClearanceSettingLayerSetting : AbstractStratifiedSetting
    {

        #region Fields
        private RaiseEventList<ElectricalClearanceSettingLayerSettingClearance> clearanceField;
        private long noneElectricObjectClearanceField;
        #endregion

        #region Properties

        public override void SetDefaultSetting()
        {
            {
                EC_Process(PCBElectricalClearanceType.Route,     //Routeの処理
                    PCBElectricalClearanceType.Route,
                    0.15);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.Via,
                    0.15);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.Pad,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.TestLand_Through,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.35);
                EC_Process(PCBElectricalClearanceType.Route,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }

            {   //Viaの処理
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.Via,
                    0.3);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.Pad,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.TestLand_Through,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.35);
                EC_Process(PCBElectricalClearanceType.Via,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.Pad,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.TestLand_Through,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.35);
                EC_Process(PCBElectricalClearanceType.Pad,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.TestLand_Through,
                    0.25);
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.SMD,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.TestLand_Through,
                    0.25);
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.35);
                EC_Process(PCBElectricalClearanceType.TestLand_Through,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.TestLand_SMD,
                    PCBElectricalClearanceType.TestLand_SMD,
                    0.25);
                EC_Process(PCBElectricalClearanceType.TestLand_SMD,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.TestLand_SMD,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.TestLand_SMD,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.Copper,
                    PCBElectricalClearanceType.Copper,
                    0.25);
                EC_Process(PCBElectricalClearanceType.Copper,
                    PCBElectricalClearanceType.Drill,
                    0.8);
                EC_Process(PCBElectricalClearanceType.Copper,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.4);
                EC_Process(PCBElectricalClearanceType.Copper,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.Drill,
                    PCBElectricalClearanceType.Drill,
                    0.5);
                EC_Process(PCBElectricalClearanceType.Drill,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.5);
                EC_Process(PCBElectricalClearanceType.Drill,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            {
                EC_Process(PCBElectricalClearanceType.NoneLandVia,
                    PCBElectricalClearanceType.NoneLandVia,
                    0.5);
                EC_Process(PCBElectricalClearanceType.NoneLandVia,
                    PCBElectricalClearanceType.Board,
                    1.0);
            }
            EC_Process(PCBElectricalClearanceType.Board,
                PCBElectricalClearanceType.Board,
                1.0);
        }

        public long? GetClearance(PCBElectricalClearanceType type1, PCBElectricalClearanceType type2)
        {
            foreach (ElectricalClearanceSettingLayerSettingClearance cl in Clearance)
            {
                PCBElectricalClearanceType object1 = cl.Object1.ToPCBElectricalClearanceType();
                PCBElectricalClearanceType object2 = cl.Object2.ToPCBElectricalClearanceType();
                if (object1 == type1 && object2 == type2)
                {
                    return cl.Value;
                }
                if (object1 == type2 && object2 == type1)
                {
                    return cl.Value;
                }
            }
            return null;
        }
        public QuickAccesser CreateAccesser(PCBDesignRule grand_parent)
        {
            return new QuickAccesser(this, grand_parent);
        }

        public ElectricalClearanceSettingLayerSetting MergeWith(ElectricalClearanceSettingLayerSetting other)
        {
            const string keytemp = "{0},{1}";

            var new_obj = new ElectricalClearanceSettingLayerSetting();
            new_obj.SetDefaultSetting();
            var dict_this = new System.Collections.Generic.Dictionary<string, long>();
            var dict_other = new System.Collections.Generic.Dictionary<string, long>();

            foreach (var cl in Clearance)
            {
                dict_this[string.Format(keytemp, cl.Object1, cl.Object2)] = cl.Value;
            }
            foreach (var cl in other.Clearance)
            {
                dict_other[string.Format(keytemp, cl.Object1, cl.Object2)] = cl.Value;
            }

            foreach (var cl in new_obj.Clearance)
            {
                var key = string.Format(keytemp, cl.Object1, cl.Object2);
                var rkey = string.Format(keytemp, cl.Object2, cl.Object1);
                long v1, v2;
                if (!dict_this.TryGetValue(key, out v1) && !dict_this.TryGetValue(rkey, out v1)) v1 = cl.Value;
                if (!dict_other.TryGetValue(key, out v2) && !dict_other.TryGetValue(rkey, out v2)) v2 = cl.Value;
                cl.Value = Math.Max(v1, v2);
            }

            return new_obj;
        }



        [OnDeserialized]
        private void CompleteMissingClearances(StreamingContext _)
        {
            const string keytemp = "{0},{1}";
            var dict = new System.Collections.Generic.Dictionary<string, long>();
            foreach (var cl in Clearance)
            {
                dict[string.Format(keytemp, cl.Object1, cl.Object2)] = cl.Value;
            }

            var targets = new ValueTuple<PCBElectricalClearanceType, PCBElectricalClearanceType>[]
            {
                (PCBElectricalClearanceType.Route, PCBElectricalClearanceType.TestLand_Through),
                (PCBElectricalClearanceType.Route, PCBElectricalClearanceType.TestLand_SMD),
                (PCBElectricalClearanceType.Via, PCBElectricalClearanceType.TestLand_Through),
                (PCBElectricalClearanceType.Via, PCBElectricalClearanceType.TestLand_SMD),
                (PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.TestLand_Through),
                (PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.TestLand_SMD),
                (PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.TestLand_Through),
                (PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.TestLand_SMD),

                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.TestLand_Through),
                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.TestLand_SMD),
                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Copper),
                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Drill),
                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.NoneLandVia),
                (PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Board),

                (PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.TestLand_SMD),
                (PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Copper),
                (PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Drill),
                (PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Board),


            };
            foreach(var (type1, type2) in targets)
            {
                var key = string.Format(keytemp, type1.ToString(), type2.ToString());

                if (!dict.ContainsKey(key))
                {
                    var compat_type1 = ToCompatibleType(type1);
                    var compat_type2 = ToCompatibleType(type2);
                    var compat_key = string.Format(keytemp, compat_type1.ToString(), compat_type2.ToString());
                    if (!dict.ContainsKey(compat_key))
                    {
                        compat_key = string.Format(keytemp, compat_type2.ToString(), compat_type1.ToString());
                        if (!dict.ContainsKey(compat_key))
                        {
                            continue;
                        }
                    }
                    Clearance.Add(new ElectricalClearanceSettingLayerSettingClearance
                    {
                        Object1= type1.ToString(),
                        Object2= type2.ToString(),
                        Value = dict[compat_key],
                    });
                }
            }

        }

        private PCBElectricalClearanceType ToCompatibleType(PCBElectricalClearanceType a)
        {
            return (a.ToBitType()) switch
            {
                PCBElectricalClearanceType.BitType.DIP => PCBElectricalClearanceType.Pad,
                PCBElectricalClearanceType.BitType.Chip => PCBElectricalClearanceType.SMD,
                _ => a,
            };
        }

        public ElectricalClearanceSettingLayerSetting()
        {
            this.noneElectricObjectClearanceField = 300000000L;
        }

        [XmlElement(ElementName= "Clearance")]
        [DataMember]
        public RaiseEventList<ElectricalClearanceSettingLayerSettingClearance> Clearance
        {
            get
            {
                if ((this.clearanceField == null))
                {
                    this.clearanceField = new RaiseEventList<ElectricalClearanceSettingLayerSettingClearance>();
                    this.OnAfterPropertyChanged("clearanceField", this);
                }
                return this.clearanceField;
            }
            set
            {
                if ((this.clearanceField == null))
                {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
                }
                else if ((this.clearanceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
                }
            }
        }

        [DataMember]
        public long NoneElectricObjectClearance
        {
            get
            {
                return this.noneElectricObjectClearanceField;
            }
            set
            {
                if ((this.noneElectricObjectClearanceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("NoneElectricObjectClearance", this);
                    this.noneElectricObjectClearanceField = value;
                    this.OnAfterPropertyChanged("NoneElectricObjectClearance", this);
                }
            }
        }
        #endregion
        private void EC_Process(PCBElectricalClearanceType a, PCBElectricalClearanceType b, double c)
        {
            Clearance.Add(new ElectricalClearanceSettingLayerSettingClearance
            {
                Object1= a.ToString(),
                Object2 = b.ToString(),
                Value = UnitConverterD.Mm2Du(c),
            });
        }

        public class QuickAccesser
        {
            private ElectricalClearanceSettingLayerSetting _parent;
            private PCBDesignRule _grand_parent;
            private Dictionary<PCBElectricalClearanceType, Dictionary<PCBElectricalClearanceType, long>> _clearances = null;

            public QuickAccesser(ElectricalClearanceSettingLayerSetting parent, PCBDesignRule grand_parent)
            {
                _parent = parent;
                _grand_parent = grand_parent;
            }

            public long GetClearance(AbstractData obj1, AbstractData obj2, int layer)
            {
                return GetClearance(obj1.GetClearanceType(layer), obj2.GetClearanceType(layer), layer);
            }

            public long GetClearance(PCBElectricalClearanceType t1, PCBElectricalClearanceType t2, int layer)
            {
                if (_clearances == null)
                {
                    _clearances = new Dictionary<PCBElectricalClearanceType, Dictionary<PCBElectricalClearanceType, long>>();
                    foreach (ElectricalClearanceSettingLayerSettingClearance cl in _parent.Clearance)
                    {
                        PCBElectricalClearanceType e1 = PCBElectricalClearanceType.Dictionary[cl.Object1];
                        PCBElectricalClearanceType e2 = PCBElectricalClearanceType.Dictionary[cl.Object2];

                        if (e1.ToBit() < e2.ToBit())
                        {
                            PCBElectricalClearanceType ep = e1;
                            e1 = e2;
                            e2 = ep;
                        }
                        if (!_clearances.ContainsKey(e1))
                        {
                            _clearances[e1] = new Dictionary<PCBElectricalClearanceType, long>();
                        }
                        _clearances[e1][e2] = cl.Value;
                    }
                }
                if (t1 == PCBElectricalClearanceType.NoneElectricObject | t2 == PCBElectricalClearanceType.NoneElectricObject)
                {
                    return _parent.noneElectricObjectClearanceField;
                }
                if (t1.ToBit() < t2.ToBit())
                {
                    PCBElectricalClearanceType ep = t1;
                    t1 = t2;
                    t2 = ep;
                }

                if (_clearances.ContainsKey(t1))
                {
                    if (_clearances[t1].ContainsKey(t2))
                    {
                        return _clearances[t1][t2];
                    }
                }

                if ((t1 == PCBElectricalClearanceType.Chip || t1 == PCBElectricalClearanceType.DIP) && (t2 == PCBElectricalClearanceType.Chip || t2 == PCBElectricalClearanceType.DIP))
                {

                    long dip2dip;
                    long chip2dip;
                    long chip2chip;
                    if (layer == 1)
                    {
                        dip2dip = _grand_parent.LibraryClearance.TopDIPtoDIP;
                        chip2dip = _grand_parent.LibraryClearance.TopSMDtoDIP;
                        chip2chip = _grand_parent.LibraryClearance.TopSMDtoSMD;
                    }
                    else
                    {
                        dip2dip = _grand_parent.LibraryClearance.BottomDIPtoDIP;
                        chip2dip = _grand_parent.LibraryClearance.BottomSMDtoDIP;
                        chip2chip = _grand_parent.LibraryClearance.BottomSMDtoSMD;
                    }
                    if (t1 == PCBElectricalClearanceType.Chip && t2 == PCBElectricalClearanceType.Chip)
                    {
                        return chip2chip;
                    }
                    else if (t1 == PCBElectricalClearanceType.DIP)
                    {
                        if (t2 == PCBElectricalClearanceType.DIP)
                        {
                            return dip2dip;
                        }
                    }
                    return chip2dip;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
