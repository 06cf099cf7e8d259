using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Collections.Generic;
using MessagePack;
using ProtoBuf;
using Renrano.Data.Interface;
using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility.Collection;
using Renrano.Data.Collection;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows.Threading;
using System.Text;

namespace Renrano.Data.PCB

{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "TearDropSettingParticle", Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [ProtoContract()]
    public class TearDropSettingParticle : SerializableObject
    {
        
        private bool enableTearDropField;
        
        private TearDropSettingEnable enableTearDropPadShapeField;
        
        private double diameterRateField;
        
        private double lengthRateField;
        
        private string shapeTypeField;
        
        public void Convert(PCBFileIdentifier_Model from_ver)
        {
            TearDropSettingParticle.TearDropSettingConverter.Convert(from_ver, this);
        }
        
        public void Convert(PanelFileIdentifier_Model from_ver)
        {
            TearDropSettingParticle.TearDropSettingConverter.Convert(from_ver, this);
        }

        [XmlIgnore]
        public TearDropShapeType SharedTearDropShapeType
        {
            get
            {
                if(TearDropShapeType.Dictionary.ContainsKey(ShapeType.ToStringOrEmpty()))
                    return TearDropShapeType.Dictionary[ShapeType];
                else
                    return TearDropShapeType.Arc;
            }
            set
            {
                ShapeType = value.ToString();
            }
        }
        
        public TearDropSettingParticle()
        {
            this.enableTearDropField = true;
            this.diameterRateField = 1D;
            this.lengthRateField = 0.6D;
            this.shapeTypeField = "Line";
        }
        
        [DataMember]
        public bool EnableTearDrop
        {
            get
            {
                return this.enableTearDropField;
            }
            set
            {
                if ((this.enableTearDropField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableTearDrop", this);
                    this.enableTearDropField = value;
                    this.OnAfterPropertyChanged("EnableTearDrop", this);
                }
            }
        }
        
        [DataMember]
        public TearDropSettingEnable EnableTearDropPadShape
        {
            get
            {
                if ((this.enableTearDropPadShapeField == null))
                {
                    this.enableTearDropPadShapeField = new TearDropSettingEnable();
                    this.OnAfterPropertyChanged("enableTearDropPadShapeField", this);
                }
                return this.enableTearDropPadShapeField;
            }
            set
            {
                if ((this.enableTearDropPadShapeField != null))
                {
                    if ((this.enableTearDropPadShapeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EnableTearDropPadShape", this);
                        this.enableTearDropPadShapeField = value;
                        this.OnAfterPropertyChanged("EnableTearDropPadShape", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EnableTearDropPadShape", this);
                    this.enableTearDropPadShapeField = value;
                    this.OnAfterPropertyChanged("EnableTearDropPadShape", this);
                }
            }
        }
        
        [DataMember]
        public double DiameterRate
        {
            get
            {
                return this.diameterRateField;
            }
            set
            {
                if ((this.diameterRateField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DiameterRate", this);
                    this.diameterRateField = value;
                    this.OnAfterPropertyChanged("DiameterRate", this);
                }
            }
        }
        
        [DataMember]
        public double LengthRate
        {
            get
            {
                return this.lengthRateField;
            }
            set
            {
                if ((this.lengthRateField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LengthRate", this);
                    this.lengthRateField = value;
                    this.OnAfterPropertyChanged("LengthRate", this);
                }
            }
        }
        
        [DataMember]
        public string ShapeType
        {
            get
            {
                return this.shapeTypeField;
            }
            set
            {
                if ((this.shapeTypeField != null))
                {
                    if ((this.shapeTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ShapeType", this);
                        this.shapeTypeField = value;
                        this.OnAfterPropertyChanged("ShapeType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ShapeType", this);
                    this.shapeTypeField = value;
                    this.OnAfterPropertyChanged("ShapeType", this);
                }
            }
        }
        #region "_Convert"
        private  static class TearDropSettingConverter
        {
            public static void Convert(PCBFileIdentifier_Model from_ver, TearDropSettingParticle target)
            {
                if(Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value23, from_ver))
                {
                    target.EnableTearDropPadShape.EnableRound = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableSquare = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableRectangle = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableOblong = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableCustom = false;
                }
            }
            public static void Convert(PanelFileIdentifier_Model from_ver, TearDropSettingParticle target)
            {
                if(Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value6, from_ver))
                {
                    target.EnableTearDropPadShape.EnableRound = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableSquare = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableRectangle = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableOblong = target.EnableTearDrop;
                    target.EnableTearDropPadShape.EnableCustom = false;
                }
            }

        }
        #endregion
    }
}
