/*
 * Models a restricted area on a board layer, with component, electric and drill restriction flags,
 * a height limit, a supplemental clearance, allowed net names and a fill type. Each setter raises
 * OnBeforePropertyChanged and OnAfterPropertyChanged only when the value actually changes. The
 * Shared* overrides forward to these properties, so edits made through the shared interface raise
 * the same notifications. The fill type is stored as a string and converted back through
 * FilledType.Dictionary when it is read. Clone rebuilds the area with copied settings, vertexes
 * and inner objects.
 */
using Renrano.Type;
using Renrano.Utility.Collection;
using System;

namespace Renrano.Data.PCB
{
    public class OldRestrictedArea : CutoutableVoid
    {
        private bool componentRestrictionField;

        private bool electricRestrictionField;

        private bool drillRestrictionField;

        private long heightLimitField;

        private long supplementalClearanceField;

        private RaiseEventList<string> allowedNetNamesField;

        private string filledTypeField;

        private bool allowNoneNetField;

        /// <summary>
        /// Each value is assigned through its property rather than its field, so each value that
        /// differs from the default raises change notifications during construction.
        /// </summary>
        public OldRestrictedArea(bool componentRestriction, bool electricRestriction, bool drillRestriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType)
        {
            ComponentRestriction = componentRestriction;
            ElectricRestriction = electricRestriction;
            DrillRestriction = drillRestriction;
            HeightLimit = heightLimit;
            SupplementalClearance = supplementalClearance;
            Layer = layer;
            // Stored as its string form, which SharedFilledType looks up again in
            // FilledType.Dictionary.
            FilledType = filledType.ToString();
            AllowNoneNet = allowNoneNet;
        }

        public OldRestrictedArea(int id, bool componentRestriction, bool electricRestriction, bool drillRestriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType) : base(id)
        {
            ComponentRestriction = componentRestriction;
            ElectricRestriction = electricRestriction;
            DrillRestriction = drillRestriction;
            HeightLimit = heightLimit;
            SupplementalClearance = supplementalClearance;
            Layer = layer;
            FilledType = filledType.ToString();
            AllowNoneNet = allowNoneNet;
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.OldRestrictedArea;

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.RestrictedArea;

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLayerType
        {
            // The layer type is fixed; assignments are ignored.
            get => "KeepOut";
            set { }
        }

        /// <summary>
        /// Assigning through this wrapper goes through the ComponentRestriction setter, so change
        /// notifications still fire; the other Shared* wrappers below follow the same pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedComponentRestriction { get => ComponentRestriction; set => ComponentRestriction = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedElectricRestriction { get => ElectricRestriction; set => ElectricRestriction = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedDrillRestriction { get => DrillRestriction; set => DrillRestriction = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedAllowNoneNet { get => AllowNoneNet; set => AllowNoneNet = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedHeightLimit { get => HeightLimit; set => HeightLimit = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedSupplementalClearance { get => SupplementalClearance; set => SupplementalClearance = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override RaiseEventList<string> SharedAllowedNetNames { get => AllowedNetNames; set => AllowedNetNames = value; }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override FilledType SharedFilledType
        {
            get
            {
                // A null, empty or unknown stored string falls back to Fill; for example,
                // FilledType "" reads as Fill.
                if (string.IsNullOrEmpty(FilledType) || !Renrano.Type.FilledType.Dictionary.ContainsKey(FilledType))
                    return Renrano.Type.FilledType.Fill;
                return Renrano.Type.FilledType.Dictionary[FilledType];
            }
            set => FilledType = value.ToString();
        }

        public override LayerLength GetLayerLength()
        {
            // Layer 0 is treated as covering layers 1 through 255; any other layer gives a
            // single-layer range, so Layer 3 yields (3, 3).
            if (Layer == 0)
                return new LayerLength(1, 255);
            return new LayerLength(Layer, Layer);
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedRadius
        {
            get
            {
                // A radius is reported only for a circular path, and is read from the first
                // vertex; otherwise, or when there are no vertexes, the result is 0.
                if (!_is_circle())
                    return 0;
                AbstractPathVertex first = System.Linq.Enumerable.FirstOrDefault(SharedPathVertexes);
                if (first == null)
                    return 0;
                return first.SharedRadius;
            }
            // Setting the radius applies it to every vertex through SetRadius.
            set => SetRadius(value);
        }

        public override bool IsDrawHeightLimit(bool environment_draw_height_limit)
        {
            // The height limit is drawn only when the environment asks for it and the area
            // restricts components.
            return environment_draw_height_limit && SharedComponentRestriction;
        }

        public override AbstractData Clone(bool refreshID)
        {
            // SharedFilledType is passed instead of the raw string, so an unknown stored fill type
            // becomes Fill in the copy.
            OldRestrictedArea restrictedArea = new OldRestrictedArea(refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, ComponentRestriction, ElectricRestriction, DrillRestriction, HeightLimit, SupplementalClearance, AllowNoneNet, Layer, SharedFilledType)
            {
                BelongDataCore = BelongDataCore
            };
            // The AllowedNetNames getter creates the list if it is missing, so the copy always has
            // its own list, holding the same names rather than sharing the source list.
            restrictedArea.AllowedNetNames.AddRange(AllowedNetNames);
            foreach (var item in SharedPathVertexes)
            {
                // Each vertex is cloned, so editing the copy's path leaves the original unchanged.
                restrictedArea.SharedPathVertexes.Add(item.Clone());
            }
            // Inner objects are cloned with the same refreshID choice, and the loop is skipped
            // when the source has no inner-object collection.
            if (SharedInnerObjects != null)
            {
                foreach (var item in SharedInnerObjects.Objects)
                {
                    restrictedArea.SharedInnerObjects.Add(item.Clone(refreshID));
                }
            }
            // The copy refers to the same parent as the source.
            restrictedArea.ParentData = ParentData;
            return restrictedArea;
        }
        public override void SetRadius(long radius, bool recalcStartEndPoint = true)
        {
            // A null vertex collection makes this a no-op.
            if (SharedPathVertexes == null)
                return;
            foreach (var item in SharedPathVertexes)
            {
                item.SetRadius(radius, recalcStartEndPoint);
            }
        }
        /// <summary>
        /// Both cached rectangles take the same value, based on the bounds of the clearance
        /// vectors. With zero supplemental clearance the bounds are used as they are; otherwise
        /// they are passed through ToMargin with the clearance negated, so a clearance of 10 calls
        /// ToMargin(rect, -10).
        /// </summary>
        protected override void RecalcArea()
        {
            var rect = GetClearanceVectors().GetArea();
            if (supplementalClearanceField == 0)
                _cachedGetArea_Shape = _cachedGetArea_Coordinate = rect;
            else
                _cachedGetArea_Shape = _cachedGetArea_Coordinate = Renrano.Utility.Extension.RectangleLClass_.ToMargin(rect, -supplementalClearanceField);
        }

        public OldRestrictedArea()
        {
            // Only allowNoneNet is set explicitly; the other fields keep their type defaults.
            this.allowNoneNetField = false;
        }

        public bool ComponentRestriction
        {
            get => this.componentRestrictionField;
            set
            {
                // Assigning the current value again raises no events; the setters below use the
                // same guard.
                if (!this.componentRestrictionField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ComponentRestriction");
                    this.componentRestrictionField = value;
                    this.OnAfterPropertyChanged("ComponentRestriction");
                }
            }
        }

        public bool ElectricRestriction
        {
            get => this.electricRestrictionField;
            set
            {
                if (!this.electricRestrictionField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ElectricRestriction");
                    this.electricRestrictionField = value;
                    this.OnAfterPropertyChanged("ElectricRestriction");
                }
            }
        }

        public bool DrillRestriction
        {
            get => this.drillRestrictionField;
            set
            {
                if (!this.drillRestrictionField.Equals(value))
                {
                    this.OnBeforePropertyChanged("DrillRestriction");
                    this.drillRestrictionField = value;
                    this.OnAfterPropertyChanged("DrillRestriction");
                }
            }
        }

        public long HeightLimit
        {
            get => this.heightLimitField;
            set
            {
                if (!this.heightLimitField.Equals(value))
                {
                    this.OnBeforePropertyChanged("HeightLimit");
                    this.heightLimitField = value;
                    this.OnAfterPropertyChanged("HeightLimit");
                }
            }
        }

        public long SupplementalClearance
        {
            get => this.supplementalClearanceField;
            set
            {
                if (!this.supplementalClearanceField.Equals(value))
                {
                    this.OnBeforePropertyChanged("SupplementalClearance");
                    this.supplementalClearanceField = value;
                    this.OnAfterPropertyChanged("SupplementalClearance");
                }
            }
        }

        public RaiseEventList<string> AllowedNetNames
        {
            get
            {
                // The list is created lazily on first read, and this raises only an after-change
                // notification, under the name "allowedNetNamesField".
                if ((this.allowedNetNamesField == null))
                {
                    this.allowedNetNamesField = new RaiseEventList<string>();
                    this.OnAfterPropertyChanged("allowedNetNamesField");
                }
                return this.allowedNetNamesField;
            }
            set
            {
                // While the field is null, any assignment goes through, including null; a
                // following read then creates a fresh list.
                if (((this.allowedNetNamesField == null)
                            || (this.allowedNetNamesField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AllowedNetNames");
                    this.allowedNetNamesField = value;
                    this.OnAfterPropertyChanged("AllowedNetNames");
                }
            }
        }

        public string FilledType
        {
            get => this.filledTypeField;
            set
            {
                // Strings are compared by value, and while the field is null every assignment,
                // including null, raises both notifications.
                if (((this.filledTypeField == null)
                            || (this.filledTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("FilledType");
                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType");
                }
            }
        }

        public bool AllowNoneNet
        {
            get => this.allowNoneNetField;
            set
            {
                if (!this.allowNoneNetField.Equals(value))
                {
                    this.OnBeforePropertyChanged("AllowNoneNet");
                    this.allowNoneNetField = value;
                    this.OnAfterPropertyChanged("AllowNoneNet");
                }
            }
        }
    }
}
