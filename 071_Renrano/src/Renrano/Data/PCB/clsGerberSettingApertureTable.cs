using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility.Extension;
using ProtoBuf;

namespace Renrano.Data.PCB
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011/pcb", Name = "GerberSettingApertureTable")]
    [ProtoContract]
    public class GerberSettingApertureTable : Entity
    {
        private string apertureTypeField;

        private long diameterField;

        private long angleField;

        private int dCodeField;

        private long heightField;

        public ApertureKey ToKey()
        {
            var _type = Renrano.Type.ApertureType.Dictionary[this.ApertureType];
            long _width = this.Diameter;
            long _height = this.Height;
            long _angle = this.Angle;
            if(_type.Equals(Renrano.Type.ApertureType.R))
            {
                if(_angle == 0 || _angle == 90000000000L || angleField == 180000000000L || _angle == 270000000000L)
                {
                    _height = this.diameterField;
                }
                else
                {
                    _type = Renrano.Type.ApertureType.Macro;
                    _height = this.diameterField;
                }
            }
            else if(_type.Equals(Renrano.Type.ApertureType.Macro))
            {
                if(_angle == 0 || angleField == 180000000000L)
                {
                    _type = Renrano.Type.ApertureType.R;
                    _angle = 0;
                }
                else if (_angle == 90000000000L || _angle == 270000000000L)
                {
                    _width = this.heightField;
                    _height = this.diameterField;
                    _type = Renrano.Type.ApertureType.R;
                    _angle = 0;
                }
                else
                {
                    _type = Renrano.Type.ApertureType.Macro;
                }
            }
            else if (_type.EqualsAny(Renrano.Type.ApertureType.O, Renrano.Type.ApertureType.OMacro))
            {
                
                if (_width < _height)
                {
                    long _t = _width;
                    _width = _height;
                    _height = _t;
                    _angle = _angle + 90000000000L;
                }
            }
            return new ApertureKey() { Diameter = _width, Height = _height, Angle = _angle, Type = _type };
        }

        public void FromKey(ApertureKey key)
        {
            Diameter = key.Diameter;
            Angle = key.Angle;
            Height = key.Height;
            ApertureType = key.Type.ToString();
        }

        private static int GetShapeOrder(ApertureKey key)
        {
            Renrano.Type.ApertureType.BitType _t = key.Type.ToBitType();
            switch (_t)
            {
                case Renrano.Type.ApertureType.BitType.C:
                    return 1;
                case Renrano.Type.ApertureType.BitType.R:
                case Renrano.Type.ApertureType.BitType.Macro:
                    if (key.Diameter == key.Height) return 1; else return 3;
                case Renrano.Type.ApertureType.BitType.O:
                case Renrano.Type.ApertureType.BitType.OMacro:
                    if (key.Diameter == key.Height) return 2; else return 4;
            }
            return 0;
        }

        public static int Compere(ApertureKey ak1, ApertureKey ak2)
        {
            var a = GetShapeOrder(ak1);
            var b = GetShapeOrder(ak2);
            if (a < b) return -1;
            if (a > b) return 1;
            if (a == 0 && b == 0) return 0;
            if (ak1.Diameter < ak2.Diameter) return -1;
            if (ak1.Diameter > ak2.Diameter) return 1;
            if (ak1.Height < ak2.Height) return -1;
            if (ak1.Height > ak2.Height) return 1;
            if (ak1.Angle < ak2.Angle) return -1;
            if (ak1.Angle > ak2.Angle) return 1;
            return 0;
        }

        public GerberSettingApertureTable()
        {
            this.apertureTypeField = "RoundDrill";
            this.diameterField = 600000000L;
            this.dCodeField = 10;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApertureType
        {
            get
            {
                return this.apertureTypeField;
            }
            set
            {
                if ((this.apertureTypeField != null))
                {
                    if ((this.apertureTypeField.Equals(value) == true))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("ApertureType", this);
                this.apertureTypeField = value;
                this.OnAfterPropertyChanged("ApertureType", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                if ((this.diameterField.Equals(value) == true))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Diameter", this);
                this.diameterField = value;
                this.OnAfterPropertyChanged("Diameter", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                if ((this.angleField.Equals(value) == true))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Angle", this);
                this.angleField = value;
                this.OnAfterPropertyChanged("Angle", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DCode
        {
            get
            {
                return this.dCodeField;
            }
            set
            {
                if ((this.dCodeField.Equals(value) == true))
                {
                    return;
                }
                this.OnBeforePropertyChanged("DCode", this);
                this.dCodeField = value;
                this.OnAfterPropertyChanged("DCode", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                if ((this.heightField.Equals(value) == true))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Height", this);
                this.heightField = value;
                this.OnAfterPropertyChanged("Height", this);
            }
        }
    }

    public struct ApertureKey
    {
        public ApertureKey(ApertureType aperture, long diameter)
        {
            this = new ApertureKey();
            this.Type = aperture;
            this.Diameter = diameter;
        }

        public ApertureKey(AbstractData obj, bool isNCdrill = false)
        {
            this = new ApertureKey();
            if (obj.ItemType.EqualsAny(PCBItemType.RoundPad, PCBItemType.RoundDrill))
            {
                Type = ApertureType.C;
                Diameter = obj.SharedDiameter;
            }
            else if (obj.ItemType.EqualsAny(PCBItemType.SquarePad, PCBItemType.RectanglePad, PCBItemType.SquareDrill, PCBItemType.RectangleDrill) && obj.SharedRectRadius == 0)
            {
                var _width = obj.SharedWidth;
                var _height = obj.SharedHeight;
                var _angle = obj.SharedAngle;

                Diameter = _width;
                Height = _height;
                OffsetX = obj.SharedOffsetX;
                OffsetY = obj.SharedOffsetY;
                if (_angle == 0 || _angle == 180000000000L)
                {
                    Type = ApertureType.R;
                    _angle = 0;
                }
                else if (_angle == 90000000000L || _angle == 270000000000L)
                {
                    Diameter = _height;
                    Height = _width;
                    Type = ApertureType.R;
                    _angle = 0;
                }
                else
                {
                    Type = ApertureType.Macro;
                }
                if (obj.SharedMirror)
                {
                    Angle = 360000000000L - _angle;
                }
                else
                {
                    Angle = _angle;
                }
            }
            else if (obj.ItemType.EqualsAny(PCBItemType.OblongPad, PCBItemType.SlotDrill))
            {
                var _width = obj.SharedWidth;
                var _height = obj.SharedHeight;
                var _angle = obj.SharedAngle;
                Diameter = _width;
                Height = _height;
                OffsetX = obj.SharedOffsetX;
                OffsetY = obj.SharedOffsetY;
                if (_angle == 0 || _angle == 180000000000L)
                {
                    Type = ApertureType.O;
                }
                else if (_angle == 90000000000L || _angle == 270000000000L)
                {
                    Diameter = _height;
                    Height = _width;
                    Type = ApertureType.O;
                    _angle = 0;
                }
                else
                {
                    Type = ApertureType.OMacro;
                }
                if (obj.SharedMirror)
                {
                    Angle = 360000000000L - _angle;
                }
                else
                {
                    Angle = _angle;
                }
            }
            else if (obj.ItemType.EqualsAny(PCBItemType.OctagonPad))
            {
                Diameter = obj.SharedWidth;
                Height = obj.SharedHeight;
                OffsetX = obj.SharedOffsetX;
                OffsetY = obj.SharedOffsetY;
                this.ChamferLength = obj.SharedChamferLength;
                Type = ApertureType.OctagonMacro;
                if (obj.SharedMirror)
                {
                    Angle = 360000000000L - obj.SharedAngle;
                }
                else
                {
                    Angle = obj.SharedAngle;
                }
            }
            else if (obj.ItemType.EqualsAny(PCBItemType.PolyRoute))
            {
                Type = ApertureType.C;
                Diameter = 0;
                Angle = 0;
            }
            else
            {
                var _width = obj.SharedLineThickness;
                Type = ApertureType.C;
                Diameter = _width;
                Angle = 0;
            }

            if(isNCdrill)
            {
                LayerLength l = obj.GetLayerLength();
                this.StartLayer = l.Type1;
                this.EndLayer = l.Type2;
            }
            this.PlusTolerance = obj.SharedPlusTolerance;
            this.MinusTolerance = obj.SharedMinusTolerance;
            this.Plated = obj.SharedPlated;
        }

        /// <summary>
        /// アパチャタイプを指定します。
        /// </summary>
        public ApertureType Type { get; set; }

        public long Diameter { get; set; }
        public long Height { get; set; }
        /// <summary>
        /// 回転角を指定します。
        /// </summary>
        public long Angle { get; set; }

        public long OffsetX { get; set; }

        public long OffsetY { get; set; }

        public long ChamferLength { get; set; }

        public long StartLayer { get; set; }

        public long EndLayer { get; set; }
        public long PlusTolerance { get; set; }
        public long MinusTolerance { get; set; }
        public bool Plated { get; set; }
    }
}
