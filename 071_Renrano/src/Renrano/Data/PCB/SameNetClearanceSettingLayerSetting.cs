namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using Renrano.Type;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.Runtime.Serialization;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Converter;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name = "SameNetClearanceSettingLayerSetting", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [ProtoContract]
    public class SameNetClearanceSettingLayerSetting : AbstractStratifiedSetting {
        
        private Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSettingClearance> clearanceField;

        public override void SetDefaultSetting() {
            // Route
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.Route,
                0.15);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.Via,
                0.15);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.Pad,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.TestLand_Through,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.Drill,
                0.5);
            AddClearance(
                PCBSameNetClearanceType.Route,
                PCBSameNetClearanceType.NoneLandVia,
                0.35);

            // Via
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.Via,
                0.3);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.Pad,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.TestLand_Through,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.Drill,
                0.5);
            AddClearance(
                PCBSameNetClearanceType.Via,
                PCBSameNetClearanceType.NoneLandVia,
                0.35);

            // Pad
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.Pad,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.TestLand_Through,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.Drill,
                0.5);
            AddClearance(
                PCBSameNetClearanceType.Pad,
                PCBSameNetClearanceType.NoneLandVia,
                0.35);

            // SMD
            AddClearance(
                PCBSameNetClearanceType.SMD,
                PCBSameNetClearanceType.SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.SMD,
                PCBSameNetClearanceType.TestLand_Through,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.SMD,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.SMD,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.SMD,
                PCBSameNetClearanceType.Drill,
                0.5);

            // TestLand
            AddClearance(
                PCBSameNetClearanceType.TestLand_Through,
                PCBSameNetClearanceType.TestLand_Through,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.TestLand_Through,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.TestLand_Through,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.TestLand_Through,
                PCBSameNetClearanceType.Drill,
                0.5);
            AddClearance(
                PCBSameNetClearanceType.TestLand_Through,
                PCBSameNetClearanceType.NoneLandVia,
                0.35);

            AddClearance(
                PCBSameNetClearanceType.TestLand_SMD,
                PCBSameNetClearanceType.TestLand_SMD,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.TestLand_SMD,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.TestLand_SMD,
                PCBSameNetClearanceType.Drill,
                0.5);

            // Polygon
            AddClearance(
                PCBSameNetClearanceType.Copper,
                PCBSameNetClearanceType.Copper,
                0.25);
            AddClearance(
                PCBSameNetClearanceType.Copper,
                PCBSameNetClearanceType.Drill,
                0.8);
            AddClearance(
                PCBSameNetClearanceType.Copper,
                PCBSameNetClearanceType.NoneLandVia,
                0.4);

            // Drill
            AddClearance(
                PCBSameNetClearanceType.Drill,
                PCBSameNetClearanceType.Drill,
                0.5);
            AddClearance(
                PCBSameNetClearanceType.Drill,
                PCBSameNetClearanceType.NoneLandVia,
                0.5);
            // NoneLandVia
            AddClearance(
                PCBSameNetClearanceType.NoneLandVia,
                PCBSameNetClearanceType.NoneLandVia,
                0.5);
        }

        public QuickAccesser CreateAccesser()
            => new QuickAccesser(this);

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            var format = "{0},{1}";
            var casheClearance = new Dictionary<string, long>();
            foreach (var item in Clearance) {
                casheClearance[string.Format(format, item.Object1, item.Object2)] = item.Value;
            }

            FillTestLandClearances(format, casheClearance);
            FillMissingDefaultClearances(format, casheClearance);
        }

        private void FillTestLandClearances(string format, Dictionary<string, long> casheClearance) {
            var sameOp2 = new (
                PCBSameNetClearanceType Lh,
                PCBSameNetClearanceType Rh)[]
            {
                (
                    PCBSameNetClearanceType.Via,PCBSameNetClearanceType.TestLand_Through),
                (
                    PCBSameNetClearanceType.Via,
                    PCBSameNetClearanceType.TestLand_SMD),
                (
                    PCBSameNetClearanceType.Pad,
                    PCBSameNetClearanceType.TestLand_Through),
                (
                    PCBSameNetClearanceType.Pad,
                    PCBSameNetClearanceType.TestLand_SMD),
                (
                    PCBSameNetClearanceType.SMD,
                    PCBSameNetClearanceType.TestLand_Through),
                (
                    PCBSameNetClearanceType.SMD,
                    PCBSameNetClearanceType.TestLand_SMD),
                (
                    PCBSameNetClearanceType.TestLand_Through,
                    PCBSameNetClearanceType.TestLand_Through),
                (
                    PCBSameNetClearanceType.TestLand_Through,
                    PCBSameNetClearanceType.TestLand_SMD),
                (
                    PCBSameNetClearanceType.TestLand_SMD,
                    PCBSameNetClearanceType.TestLand_SMD)
            };
            foreach (var (op1, op2) in sameOp2) {
                var key = string.Format(format, op1.ToString(), op2.ToString());

                if (casheClearance.ContainsKey(key)) {
                    continue;
                }

                var p1 = ToBaseType(op1);
                var p2 = ToBaseType(op2);
                key = string.Format(format, p1.ToString(), p2.ToString());

                if (!casheClearance.ContainsKey(key)) {
                    key = string.Format(format, p2.ToString(), p1.ToString());

                    if (!casheClearance.ContainsKey(key)) {
                        continue;
                    }
                }

                Clearance.Add(new SameNetClearanceSettingLayerSettingClearance {
                    Object1 = op1.ToString(),
                    Object2 = op2.ToString(),
                    Value = casheClearance[key]
                });
            }
        }

        private void FillMissingDefaultClearances(string format, Dictionary<string, long> casheClearance) {
            var sameOp2 = new (
                PCBSameNetClearanceType Op1,
                PCBSameNetClearanceType Op2,
                double Mm)[]
            {
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.Route,
                    0.15),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.Via,
                    0.15),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.Pad,
                    0.25),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.SMD,
                    0.25),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.TestLand_Through,
                    0.25),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.TestLand_SMD,
                    0.25),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.Route,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.35),
                (
                    PCBSameNetClearanceType.Via,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.Via,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.Via,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.35),
                (
                    PCBSameNetClearanceType.Pad,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.Pad,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.Pad,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.35),
                (
                    PCBSameNetClearanceType.SMD,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.SMD,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.TestLand_Through,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.TestLand_Through,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.TestLand_Through,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.35),
                (
                    PCBSameNetClearanceType.TestLand_SMD,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.TestLand_SMD,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.Copper,
                    PCBSameNetClearanceType.Copper,
                    0.25),
                (
                    PCBSameNetClearanceType.Copper,
                    PCBSameNetClearanceType.Drill,
                    0.8),
                (
                    PCBSameNetClearanceType.Copper,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.4),
                (
                    PCBSameNetClearanceType.Drill,
                    PCBSameNetClearanceType.Drill,
                    0.5),
                (
                    PCBSameNetClearanceType.Drill,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.5),
                (
                    PCBSameNetClearanceType.NoneLandVia,
                    PCBSameNetClearanceType.NoneLandVia,
                    0.5)
            };

            foreach (var (op1, op2, mm) in sameOp2) {
                var key = string.Format(format, op1.ToString(), op2.ToString());

                if (casheClearance.ContainsKey(key)) {
                    continue;
                }

                Clearance.Add(new SameNetClearanceSettingLayerSettingClearance {
                    Object1 = op1.ToString(),
                    Object2 = op2.ToString(),
                    Value = mm.Mm2Du()
                });
            }
        }

        private PCBSameNetClearanceType ToBaseType(PCBSameNetClearanceType type) {
            switch (type.ToBitType()) {
                case PCBSameNetClearanceType.BitType.TestLand_Through:
                    return PCBSameNetClearanceType.Pad;
                case PCBSameNetClearanceType.BitType.TestLand_SMD:
                    return PCBSameNetClearanceType.SMD;
                default:
                    return type;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Clearance")]
        [DataMember]
        public Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSettingClearance> Clearance {
            get {
                if ((clearanceField == null)) {
                    clearanceField = new Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSettingClearance>();
                    this.OnAfterPropertyChanged("clearanceField", this);
                }
                return this.clearanceField;
            }
            set {
                if ((this.clearanceField == null) || (this.clearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
                }
            }
        }

        private void AddClearance(
            PCBSameNetClearanceType op1,
            PCBSameNetClearanceType op2,
            double mm) {
            Clearance.Add(new SameNetClearanceSettingLayerSettingClearance {
                Object1 = op1.ToString(),
                Object2 = op2.ToString(),
                Value = mm.Mm2Du()
            });
        }

        /// <summary>
        /// レイヤ同士のクリアランス情報をキャッシュしたアクセサ。
        /// </summary>
        public class QuickAccesser {
            private SameNetClearanceSettingLayerSetting _parent;
            private Dictionary<PCBSameNetClearanceType, Dictionary<PCBSameNetClearanceType, long>> _clearances;

            public QuickAccesser(SameNetClearanceSettingLayerSetting parent) {
                _parent = parent;
            }

            /// <summary>
            /// 指定された2つのオブジェクトに対するクリアランスを返す。
            /// </summary>
            /// <param name="obj1">オブジェクト</param>
            /// <param name="obj2">オブジェクト</param>
            /// <returns>指定された2つのオブジェクトの距離(DU)</returns>
            public long GetClearance(
            AbstractData obj1,
            AbstractData obj2)
                => GetClearance(
                    obj1.GetSameNetClearanceType(obj1.SharedLayer),
                    obj2.GetSameNetClearanceType(obj2.SharedLayer));

            /// <summary>
            /// 指定された2つの同一ネットオブジェクトタイプに対するクリアランスを返す。
            /// </summary>
            /// <param name="t1">オブジェクトタイプ</param>
            /// <returns>指定された2つのオブジェクトの距離(DU)</returns>
            public long GetClearance(
                PCBSameNetClearanceType t1,
                PCBSameNetClearanceType t2) {
                if (_clearances == null) {
                    _clearances = new Dictionary<PCBSameNetClearanceType, Dictionary<PCBSameNetClearanceType, long>>();
                    foreach (var clrnc in
                                    _parent.Clearance) {
                        var t = PCBSameNetClearanceType.Dictionary[clrnc.Object1];
                        var tt = PCBSameNetClearanceType.Dictionary[clrnc.Object2];

                        if (t.ToBit() < tt.ToBit()) {
                            var _ = t;
                            t = tt;
                            tt = _;
                        }

                        if (!_clearances.ContainsKey(t)) {
                            _clearances[t] = new Dictionary<PCBSameNetClearanceType, long>();
                        }

                        _clearances[t][tt] = clrnc.Value;
                    }
                }

                if (t1.ToBit() < t2.ToBit()) {
                    var swap = t1;
                    t1 = t2;
                    t2 = swap;
                }

                if (!_clearances.ContainsKey(t1)) {
                    return 0;
                }

                if (_clearances[t1].ContainsKey(t2)) {
                    return _clearances[t1][t2];
                }

                return 0;
            }
        }
    }
}
