using System.Xml.Serialization;

#pragma warning disable 1591

namespace Renrano.Data.PCB {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeDeleteMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeDeleteMode : AbstractModeSetting {
        
        private string deleteTypeField;
        
        public PCBEnvironmentModeDeleteMode() {
            this.deleteTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeleteType {
            get {
                return this.deleteTypeField;
            }
			set {
				if (this.deleteTypeField == null || !this.deleteTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("DeleteType", this);
					this.deleteTypeField = value;
					this.OnAfterPropertyChanged("DeleteType", this);
				}
			}			
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeCopyObjectRepeatedlyMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeCopyObjectRepeatedlyMode : AbstractModeSetting {
        
        private string copyOriginTypeField;
        
        private string selectModeTypeField;
        
        public PCBEnvironmentModeCopyObjectRepeatedlyMode() {
            this.copyOriginTypeField = "Summit";
            this.selectModeTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopyOriginType {
            get {
                return this.copyOriginTypeField;
            }
			set {
				if (this.copyOriginTypeField == null || !this.copyOriginTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("CopyOriginType", this);
					this.copyOriginTypeField = value;
					this.OnAfterPropertyChanged("CopyOriginType", this);
				}
			}			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectModeType {
            get {
                return this.selectModeTypeField;
            }
			set {
				if (this.selectModeTypeField == null || !this.selectModeTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectModeType", this);
					this.selectModeTypeField = value;
					this.OnAfterPropertyChanged("SelectModeType", this);
				}
			}			
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeMoveObjectRepeatedlyMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeMoveObjectRepeatedlyMode : AbstractModeSetting {
        
        private string moveOriginTypeField;
        
        private string selectModeTypeField;
        
        public PCBEnvironmentModeMoveObjectRepeatedlyMode() {
            this.moveOriginTypeField = "Summit";
            this.selectModeTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MoveOriginType {
            get {
                return this.moveOriginTypeField;
            }
			set {
				if (this.moveOriginTypeField == null || !this.moveOriginTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("MoveOriginType", this);
					this.moveOriginTypeField = value;
					this.OnAfterPropertyChanged("MoveOriginType", this);
				}
			}			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectModeType {
            get {
                return this.selectModeTypeField;
            }
			set {
				if (this.selectModeTypeField == null || !this.selectModeTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectModeType", this);
					this.selectModeTypeField = value;
					this.OnAfterPropertyChanged("SelectModeType", this);
				}
			}			
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeCopyMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeCopyMode : AbstractModeSetting {
        
        private string copyOriginTypeField;
        
        private string selectModeTypeField;
        
        public PCBEnvironmentModeCopyMode() {
            this.copyOriginTypeField = "Summit";
            this.selectModeTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopyOriginType {
            get {
                return this.copyOriginTypeField;
            }
			set {
				if (this.copyOriginTypeField == null || !this.copyOriginTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("CopyOriginType", this);
					this.copyOriginTypeField = value;
					this.OnAfterPropertyChanged("CopyOriginType", this);
				}
			}			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectModeType {
            get {
                return this.selectModeTypeField;
            }
			set {
				if (this.selectModeTypeField == null || !this.selectModeTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectModeType", this);
					this.selectModeTypeField = value;
					this.OnAfterPropertyChanged("SelectModeType", this);
				}
			}			
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeCutMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeCutMode : AbstractModeSetting {
        
        private string copyOriginTypeField;
        
        private string selectModeTypeField;
        
        public PCBEnvironmentModeCutMode() {
            this.copyOriginTypeField = "Summit";
            this.selectModeTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopyOriginType {
            get {
                return this.copyOriginTypeField;
            }
			set {
				if (this.copyOriginTypeField == null || !this.copyOriginTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("CopyOriginType", this);
					this.copyOriginTypeField = value;
					this.OnAfterPropertyChanged("CopyOriginType", this);
				}
			}			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectModeType {
            get {
                return this.selectModeTypeField;
            }
			set {
				if (this.selectModeTypeField == null || !this.selectModeTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectModeType", this);
					this.selectModeTypeField = value;
					this.OnAfterPropertyChanged("SelectModeType", this);
				}
			}			
        }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeBatchTrimmingMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class PCBEnvironmentModeBatchTrimmingMode : AbstractModeSetting {
        
        private string selectTargetTypeField;
        
        private string selectModeTypeField;
        
        public PCBEnvironmentModeBatchTrimmingMode() {
            this.selectTargetTypeField = "Object";
            this.selectModeTypeField = "Item";
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectTargetType {
            get {
                return this.selectTargetTypeField;
            }
			set {
				if (this.selectTargetTypeField == null || !this.selectTargetTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectTargetType", this);
					this.selectTargetTypeField = value;
					this.OnAfterPropertyChanged("SelectTargetType", this);
				}
			}			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectModeType {
            get {
                return this.selectModeTypeField;
            }
			set {
				if (this.selectModeTypeField == null || !this.selectModeTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("SelectModeType", this);
					this.selectModeTypeField = value;
					this.OnAfterPropertyChanged("SelectModeType", this);
				}
			}			
        }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="ConductiveMaterial", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class ConductiveMaterial : AbstractMaterial {
        
        private double conductivityField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Conductivity {
			get {
				return this.conductivityField;
			}
			set {
				if (!this.conductivityField.Equals(value)) {
					this.OnBeforePropertyChanged("Conductivity", this);
					this.conductivityField = value;
					this.OnAfterPropertyChanged("Conductivity", this);
				}
			}
		}
	}

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(InsulatingMaterial))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(InsulatingMaterial))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ConductiveMaterial))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ConductiveMaterial))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="AbstractMaterial", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	[ProtoBuf.ProtoInclude(29, typeof(ConductiveMaterial))]
	[ProtoBuf.ProtoInclude(30, typeof(InsulatingMaterial))]
	public class AbstractMaterial : SerializableObject {
        
        private string nameField;
        
        private double specificGravityField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				if (this.nameField == null || !this.nameField.Equals(value)) {
					this.OnBeforePropertyChanged("Name", this);
					this.nameField = value;
					this.OnAfterPropertyChanged("Name", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double SpecificGravity {
			get {
				return this.specificGravityField;
			}
			set {
				if (!this.specificGravityField.Equals(value)) {
					this.OnBeforePropertyChanged("SpecificGravity", this);
					this.specificGravityField = value;
					this.OnAfterPropertyChanged("SpecificGravity", this);
				}
			}
		}
	}
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="InsulatingMaterial", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class InsulatingMaterial : AbstractMaterial {
        
        private double relativePermittivityField;
        
        private double dissipationFactorField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public double RelativePermittivity {
			get {
				return this.relativePermittivityField;
			}
			set {
				if (!this.relativePermittivityField.Equals(value)) {
					this.OnBeforePropertyChanged("RelativePermittivity", this);
					this.relativePermittivityField = value;
					this.OnAfterPropertyChanged("RelativePermittivity", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double DissipationFactor {
			get {
				return this.dissipationFactorField;
			}
			set {
				if (!this.dissipationFactorField.Equals(value)) {
					this.OnBeforePropertyChanged("DissipationFactor", this);
					this.dissipationFactorField = value;
					this.OnAfterPropertyChanged("DissipationFactor", this);
				}
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="SolderProperty", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class SolderProperty : SerializableObject {
        
        private long thicknessField;
        
        private double specificGravityField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Thickness {
			get {
				return this.thicknessField;
			}
			set {
				if (!this.thicknessField.Equals(value)) {
					this.OnBeforePropertyChanged("Thickness", this);
					this.thicknessField = value;
					this.OnAfterPropertyChanged("Thickness", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double SpecificGravity {
			get {
				return this.specificGravityField;
			}
			set {
				if (!this.specificGravityField.Equals(value)) {
					this.OnBeforePropertyChanged("SpecificGravity", this);
					this.specificGravityField = value;
					this.OnAfterPropertyChanged("SpecificGravity", this);
				}
			}
		}
	}
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="ApertureSet_____", Namespace="http://schemas.zaldarel.com/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	public class ApertureSet_____ : EntityBase {
        
        private string drillTypeField;
        
        private long diameterField;
        
        private long lengthField;
        
        private long plusToleranceField;
        
        private long minusToleranceField;
        
        private bool platedField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DrillType {
			get {
				return this.drillTypeField;
			}
			set {
				if (this.drillTypeField == null || !this.drillTypeField.Equals(value)) {
					this.OnBeforePropertyChanged("DrillType", this);
					this.drillTypeField = value;
					this.OnAfterPropertyChanged("DrillType", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Diameter {
			get {
				return this.diameterField;
			}
			set {
				if (!this.diameterField.Equals(value)) {
					this.OnBeforePropertyChanged("Diameter", this);
					this.diameterField = value;
					this.OnAfterPropertyChanged("Diameter", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Length {
			get {
				return this.lengthField;
			}
			set {
				if (!this.lengthField.Equals(value)) {
					this.OnBeforePropertyChanged("Length", this);
					this.lengthField = value;
					this.OnAfterPropertyChanged("Length", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long plusTolerance {
			get {
				return this.plusToleranceField;
			}
			set {
				if (!this.plusToleranceField.Equals(value)) {
					this.OnBeforePropertyChanged("plusTolerance", this);
					this.plusToleranceField = value;
					this.OnAfterPropertyChanged("plusTolerance", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long minusTolerance {
			get {
				return this.minusToleranceField;
			}
			set {
				if (!this.minusToleranceField.Equals(value)) {
					this.OnBeforePropertyChanged("minusTolerance", this);
					this.minusToleranceField = value;
					this.OnAfterPropertyChanged("minusTolerance", this);
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool plated {
			get {
				return this.platedField;
			}
			set {
				if (!this.platedField.Equals(value)) {
					this.OnBeforePropertyChanged("plated", this);
					this.platedField = value;
					this.OnAfterPropertyChanged("plated", this);
				}
			}
		}
	}
}

#pragma warning restore 1591
