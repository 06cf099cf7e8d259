namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;

    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="TearDrop", Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class TearDrop : AbstractData
    {
        public const string TargetId1Property = "TargetId1";

        private int _TargetId1;
                
        public const string TargetId2Property = "TargetId2";

        private int _TargetId2;

        private AbstractData edgeObject1Field;
        
        private AbstractData edgeObject2Field;
        
        private Renrano.Utility.Collection.RaiseEventList<AbstractData> fillObjectsField;
        
        private string netNameField;
        
        private int layerField;

        public TearDrop(string netName, int layer, AbstractData parent)
        {
            this.layerField = layer;
            this.NetName = netName;
            ParentData = parent;
        }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => Renrano.Type.PCBItemType.BitType.TearDrop;

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType => Renrano.Type.PCBItemType.TearDrop;

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType => Renrano.Type.PCBObjectDRAreaType.None;

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.ItemHandleType CanHandleTypes => Renrano.Type.ItemHandleType.None;

        public System.Collections.Generic.IEnumerable<AbstractData> AllInnerObjects
        {
            get
            {
                if(EdgeObject1 != null)
                {
                    yield return EdgeObject1;
                }
                
                if(EdgeObject2 != null)
                {
                    yield return EdgeObject2;
                }

                foreach(var data in FillObjects)
                {
                    yield return data;
                }
            }
        }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedNetName { get => NetName; set => NetName = value; }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedDisplayNetName { get => base.SharedDisplayNetName; set => this.NetName = value; }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedLayer { get => Layer; set => Layer = value; }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLayerType { get => "Electric"; set { } }

        [XmlIgnore()]
        public int TargetId1
        {
            get => this._TargetId1;
            set
            {
                if(value == _TargetId1)
                {
                    return;
                }

                this._TargetId1 = value;
                OnPropertyChanged(TargetId1Property);
            }
        }

        [XmlIgnore()]
        public int TargetId2
        {
            get => this._TargetId2;
            set
            {
                if(value == _TargetId2)
                {
                    return;
                }

                this._TargetId2 = value;
                OnPropertyChanged(TargetId2Property);
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            var id = ID;
            if(refreshID)
            {
                id = Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID();
            }

            var tearDrop = new TearDrop(NetName, layerField, ParentData)
            {
                ID = id,
                BelongDataCore = BelongDataCore,
                EdgeObject1 = EdgeObject1.Clone(refreshID),
                EdgeObject2 = EdgeObject2.Clone(refreshID),
            };
            
            foreach(var data in FillObjects)
            {
                tearDrop.FillObjects.Add(data.Clone(refreshID));
            }

            return tearDrop;
        }

        public override System.Drawing.PointL CenterPoint()
        {
            var builder = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach(AbstractData data in AllInnerObjects)
            {
                builder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
            }

            return builder.Build().GetCenterPoint();
        }

        public override System.Drawing.PointLClass CenterPointClass()
        {
            var builder = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach(AbstractData data in AllInnerObjects)
            {
                builder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
            }

            return builder.BuildClass().GetCenterPointClass();
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            var allVectors = new Vectors();
            allVectors.AddRange(EdgeObject1.GetClearanceVectors(layer, clearance));
            allVectors.AddRange(EdgeObject2.GetClearanceVectors(layer, clearance));

            return allVectors;
        }

        public IVectorsList GetClearanceVectorsList(int layer, long clearance, bool includeFillObjects = false)
        {
            IVectorsList allVectors = new IVectorsList();
            allVectors.Add(EdgeObject1.GetClearanceVectors(layer, clearance));
            allVectors.Add(EdgeObject2.GetClearanceVectors(layer, clearance));

            if(includeFillObjects)
            {
                foreach(AbstractData data in FillObjects)
                {
                    allVectors.Add(data.GetClearanceVectors(layer, clearance));
                }
            }

            return allVectors;
        }

        public override System.Collections.Generic.IEnumerable<System.Drawing.PointL> NetPoints
        {
            get
            {
                return new System.Drawing.PointL[]
                {
                    EdgeObject1.GetStartPoint(),
                    EdgeObject1.GetEndPoint(),
                    EdgeObject2.GetStartPoint(),
                    EdgeObject2.GetEndPoint(),
                };
            }
        }

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin);

            //this
            Renrano.Utility.Math.Instance.GetRotatedPoint(origin, SharedPointX, SharedPointY);
            RotateObject(this, origin, new[] { AbstractData.EditTargets.Angle });

            //Inner
            foreach(AbstractData obj in AllInnerObjects)
            {
                obj.Rotate(origin);
            }
        }

        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin, angle);

            //this
            Renrano.Utility.Math.Instance.GetRotatedPoint(origin, SharedPointX, SharedPointY, angle);
            RotateObject(this, origin, new[] { AbstractData.EditTargets.Angle }, angle);

            //Inner
            foreach(AbstractData obj in AllInnerObjects)
            {
                obj.Rotate(origin, angle);
            }
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            MirrorObject(this, origin, new[] { AbstractData.EditTargets.Point }, false);

            //Inner
            foreach(AbstractData obj in AllInnerObjects)
            {
                obj.Mirror(origin, excludeInnerObjects, dontMirrorInnerLayers);
            }
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            MirrorObject(this, origin, new[] { AbstractData.EditTargets.Point }, true);

            //Inner
            foreach(AbstractData obj in AllInnerObjects)
            {
                obj.MirrorVertical(origin);
            }
        }

        public override void Move(long moveX, long moveY)
        {
            this.CachedMove(moveX, moveY);

            foreach(AbstractData obj in AllInnerObjects)
            {
                obj.Move(moveX, moveY);
            }
        }

        public override Renrano.Type.PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return Renrano.Type.PCBElectricalClearanceType.Route;
        }

        public override Renrano.Type.PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return Renrano.Type.PCBSameNetClearanceType.Route;
        }

        protected override void RecalcArea()
        {
            var builder = new Utility.Builder.MaximalAreaBuilder();
            foreach(AbstractData data in AllInnerObjects)
            {
                builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
            }

            _cachedGetArea_Coordinate = _cachedGetArea_Shape = builder.BuildClass();
        }

        protected void InitializeTextPropertyChanged(ref System.ComponentModel.PropertyChangedEventHandler propertyChanged)
        {
            propertyChanged -= TextProperty_Changed;
            propertyChanged += TextProperty_Changed;
        }

        private void TextProperty_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            switch(propertyName)
            {
                case "Bold":
                case "Italic":
                case "Underline":
                case "Strikeout":
                case "Size":
                case "Content":
                case "Attribute":
                case "FontName":
                    OnVisualObjectSizeChanged();
                    break;
                case "Color":
                    OnVisualDrawingChanged();
                    break;
            }
        }

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawTearDrop(this, state);
        }

        public TearDrop()
        {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractData EdgeObject1
        {
            get
            {
                return this.edgeObject1Field;
            }
            set
            {
                if((this.edgeObject1Field != null))
                {
                    if(this.edgeObject1Field.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("EdgeObject1", this);
                this.edgeObject1Field = value;
                this.OnAfterPropertyChanged("EdgeObject1", this);
                return;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractData EdgeObject2
        {
            get
            {
                return this.edgeObject2Field;
            }
            set
            {
                if((this.edgeObject2Field != null))
                {
                    if(this.edgeObject2Field.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("EdgeObject2", this);
                this.edgeObject2Field = value;
                this.OnAfterPropertyChanged("EdgeObject2", this);
                return;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FillObjects")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<AbstractData> FillObjects
        {
            get
            {
                if((this.fillObjectsField == null))
                {
                    this.fillObjectsField = new Renrano.Utility.Collection.RaiseEventList<AbstractData>();
                    this.OnAfterPropertyChanged("fillObjectsField", this);
                }
                return this.fillObjectsField;
            }
            set
            {
                if((this.fillObjectsField != null))
                {
                    if(this.fillObjectsField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("FillObjects", this);
                this.fillObjectsField = value;
                this.OnAfterPropertyChanged("FillObjects", this);
                return;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                if((this.netNameField != null))
                {
                    if(this.netNameField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("NetName", this);
                this.netNameField = value;
                this.OnAfterPropertyChanged("NetName", this);
                return;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                if(this.layerField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Layer", this);
                this.layerField = value;
                this.OnAfterPropertyChanged("Layer", this);
                return;
            }
        }
    }

    #pragma warning restore 1591
}
