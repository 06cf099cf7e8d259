namespace Renrano.Data {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;


    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    public partial class Library {
        public event AttributeChangeDelegete AttributeChanged;
        public delegate void AttributeChangeDelegete(string attribute, string value);
        
#pragma warning disable 1591
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string activeSymbolGroupInstanceIDField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasPin> pinsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasSymbolGroup> symbolGroupsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasAttribute> attributesField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Footprints topAssignedFootprintsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Footprints bottomAssignedFootprintsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasFootPrint> footPrintsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasIPCFootPrint> iPCFootPrintsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string activeFootPrintPathField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private LibraryHasSpiceItem spiceItemField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private LibraryHasVariation variationField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Ccm2Workspace ccmWorkspaceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(1)]
        public virtual string ActiveSymbolGroupInstanceID {
            get {
                return this.activeSymbolGroupInstanceIDField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.activeSymbolGroupInstanceIDField != null)) {
                    if (this.activeSymbolGroupInstanceIDField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("ActiveSymbolGroupInstanceID", this);
                    this.activeSymbolGroupInstanceIDField = value;
                    container.OnAfterPropertyChanged("ActiveSymbolGroupInstanceID", this);
                    return;
                }
                container.OnBeforePropertyChanged("ActiveSymbolGroupInstanceID", this);
                this.activeSymbolGroupInstanceIDField = value;
                container.OnAfterPropertyChanged("ActiveSymbolGroupInstanceID", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pins", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(2)]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasPin> Pins {
            get {
                    if ((this.pinsField == null)) {
                        this.pinsField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasPin>();
                        OnAfterPropertyChanged("pinsField", this);
                    }
                return this.pinsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.pinsField != null)) {
                    if (this.pinsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("Pins", this);
                    this.pinsField = value;
                    container.OnAfterPropertyChanged("Pins", this);
                    return;
                }
                container.OnBeforePropertyChanged("Pins", this);
                this.pinsField = value;
                container.OnAfterPropertyChanged("Pins", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SymbolGroups", Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(3)]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasSymbolGroup> SymbolGroups {
            get {
                    if ((this.symbolGroupsField == null)) {
                        this.symbolGroupsField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasSymbolGroup>();
                        OnAfterPropertyChanged("symbolGroupsField", this);
                    }
                return this.symbolGroupsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.symbolGroupsField != null)) {
                    if (this.symbolGroupsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("SymbolGroups", this);
                    this.symbolGroupsField = value;
                    container.OnAfterPropertyChanged("SymbolGroups", this);
                    return;
                }
                container.OnBeforePropertyChanged("SymbolGroups", this);
                this.symbolGroupsField = value;
                container.OnAfterPropertyChanged("SymbolGroups", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(4)]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasAttribute> Attributes {
            get {
                    if ((this.attributesField == null)) {
                        this.attributesField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasAttribute>();
                        OnAfterPropertyChanged("attributesField", this);
                    }
                return this.attributesField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.attributesField != null)) {
                    if (this.attributesField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    container.OnAfterPropertyChanged("Attributes", this);
                    return;
                }
                container.OnBeforePropertyChanged("Attributes", this);
                this.attributesField = value;
                container.OnAfterPropertyChanged("Attributes", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(5)]
        public virtual Footprints TopAssignedFootprints {
            get {
                    if ((this.topAssignedFootprintsField == null)) {
                        this.topAssignedFootprintsField = new Footprints();
                        OnAfterPropertyChanged("topAssignedFootprintsField", this);
                    }
                return this.topAssignedFootprintsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.topAssignedFootprintsField != null)) {
                    if (this.topAssignedFootprintsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("TopAssignedFootprints", this);
                    this.topAssignedFootprintsField = value;
                    container.OnAfterPropertyChanged("TopAssignedFootprints", this);
                    return;
                }
                container.OnBeforePropertyChanged("TopAssignedFootprints", this);
                this.topAssignedFootprintsField = value;
                container.OnAfterPropertyChanged("TopAssignedFootprints", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(6)]
        public virtual Footprints BottomAssignedFootprints {
            get {
                    if ((this.bottomAssignedFootprintsField == null)) {
                        this.bottomAssignedFootprintsField = new Footprints();
                        OnAfterPropertyChanged("bottomAssignedFootprintsField", this);
                    }
                return this.bottomAssignedFootprintsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.bottomAssignedFootprintsField != null)) {
                    if (this.bottomAssignedFootprintsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("BottomAssignedFootprints", this);
                    this.bottomAssignedFootprintsField = value;
                    container.OnAfterPropertyChanged("BottomAssignedFootprints", this);
                    return;
                }
                container.OnBeforePropertyChanged("BottomAssignedFootprints", this);
                this.bottomAssignedFootprintsField = value;
                container.OnAfterPropertyChanged("BottomAssignedFootprints", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FootPrints", Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(7)]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasFootPrint> FootPrints {
            get {
                    if ((this.footPrintsField == null)) {
                        this.footPrintsField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasFootPrint>();
                        OnAfterPropertyChanged("footPrintsField", this);
                    }
                return this.footPrintsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.footPrintsField != null)) {
                    if (this.footPrintsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("FootPrints", this);
                    this.footPrintsField = value;
                    container.OnAfterPropertyChanged("FootPrints", this);
                    return;
                }
                container.OnBeforePropertyChanged("FootPrints", this);
                this.footPrintsField = value;
                container.OnAfterPropertyChanged("FootPrints", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IPCFootPrints", Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(8)]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasIPCFootPrint> IPCFootPrints {
            get {
                    if ((this.iPCFootPrintsField == null)) {
                        this.iPCFootPrintsField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasIPCFootPrint>();
                        OnAfterPropertyChanged("iPCFootPrintsField", this);
                    }
                return this.iPCFootPrintsField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.iPCFootPrintsField != null)) {
                    if (this.iPCFootPrintsField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("IPCFootPrints", this);
                    this.iPCFootPrintsField = value;
                    container.OnAfterPropertyChanged("IPCFootPrints", this);
                    return;
                }
                container.OnBeforePropertyChanged("IPCFootPrints", this);
                this.iPCFootPrintsField = value;
                container.OnAfterPropertyChanged("IPCFootPrints", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(9)]
        public virtual string ActiveFootPrintPath {
            get {
                return this.activeFootPrintPathField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.activeFootPrintPathField != null)) {
                    if (this.activeFootPrintPathField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("ActiveFootPrintPath", this);
                    this.activeFootPrintPathField = value;
                    container.OnAfterPropertyChanged("ActiveFootPrintPath", this);
                    return;
                }
                container.OnBeforePropertyChanged("ActiveFootPrintPath", this);
                this.activeFootPrintPathField = value;
                container.OnAfterPropertyChanged("ActiveFootPrintPath", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(10)]
        public virtual LibraryHasSpiceItem SpiceItem {
            get {
                    if ((this.spiceItemField == null)) {
                        this.spiceItemField = new LibraryHasSpiceItem();
                        OnAfterPropertyChanged("spiceItemField", this);
                    }
                return this.spiceItemField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.spiceItemField != null)) {
                    if (this.spiceItemField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("SpiceItem", this);
                    this.spiceItemField = value;
                    container.OnAfterPropertyChanged("SpiceItem", this);
                    return;
                }
                container.OnBeforePropertyChanged("SpiceItem", this);
                this.spiceItemField = value;
                container.OnAfterPropertyChanged("SpiceItem", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(11)]
        public virtual LibraryHasVariation Variation {
            get {
                    if ((this.variationField == null)) {
                        this.variationField = new LibraryHasVariation();
                        OnAfterPropertyChanged("variationField", this);
                    }
                return this.variationField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.variationField != null)) {
                    if (this.variationField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("Variation", this);
                    this.variationField = value;
                    container.OnAfterPropertyChanged("Variation", this);
                    return;
                }
                container.OnBeforePropertyChanged("Variation", this);
                this.variationField = value;
                container.OnAfterPropertyChanged("Variation", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(12)]
        public virtual Ccm2Workspace CcmWorkspace {
            get {
                    if ((this.ccmWorkspaceField == null)) {
                        this.ccmWorkspaceField = new Ccm2Workspace();
                        OnAfterPropertyChanged("ccmWorkspaceField", this);
                    }
                return this.ccmWorkspaceField;
            }
            set {
                Renrano.Data.Library container = this;
                if ((this.ccmWorkspaceField != null)) {
                    if (this.ccmWorkspaceField.Equals(value)) {
                        return;
                    }
                    container.OnBeforePropertyChanged("CcmWorkspace", this);
                    this.ccmWorkspaceField = value;
                    container.OnAfterPropertyChanged("CcmWorkspace", this);
                    return;
                }
                container.OnBeforePropertyChanged("CcmWorkspace", this);
                this.ccmWorkspaceField = value;
                container.OnAfterPropertyChanged("CcmWorkspace", this);
            }
        }
        #pragma warning restore 1591
    }
}
