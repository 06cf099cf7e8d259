/*
 * Keeps a symbol's cached bounding areas in step with mirror, move and rotate edits, links
 * attribute items to their owning symbol, and declares the serialized properties that raise
 * before/after change notifications. Mirror and move transform the two cached rectangles in place,
 * while rotate only raises _doRecalcArea so that RecalcArea later rebuilds them from
 * SharedInnerObjects. The private transform helpers come in two kinds: the "FitText" ones
 * transform every inner object except attribute items and then call AutoFitOfAttributeText(true),
 * and the "InnerObjects" ones transform every inner object. ModelConverter upgrades a symbol
 * loaded from an older schematic file model.
 */
using Renrano.Data.Interface;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using static Renrano.Utility.Math;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Renrano.Data
{
    public partial class Symbol : AbstractEditData, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, IMatchIdHolder, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, ISchLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, ISchLibrarySystemAttributeReader, ISchLibrarySystemAttributeWriter, IBomAttributeReader, IModel, Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, ISearchable, IProvidableSearchObject, IAbstractCollection, ILinkedSymbol, IUnLinkedSymbol, IForceObject
    {
        /// <summary>
        /// Runs the base mirror first, then mirrors both cached areas unless a recalculation is
        /// already pending.
        /// </summary>
        public override void CachedMirror(PointL origin)
        {
            base.CachedMirror(origin);

            // When _doRecalcArea is set, the cached rectangles are stale and RecalcArea will
            // replace them, so transforming them here would gain nothing.
            if (_doRecalcArea)
                return;

            // Width and height are kept and only Location changes, so both areas keep their size
            // through a horizontal mirror.
            _cached_area_include_hidden = MirrorAreaHorizontal(origin, _cached_area_include_hidden);
            _cached_area_exclude_pin = MirrorAreaHorizontal(origin, _cached_area_exclude_pin);
        }

        /// <summary>
        /// Same pattern as CachedMirror, but the cached areas are flipped top to bottom through
        /// MirrorAreaVertical.
        /// </summary>
        public override void CachedMirrorVertical(PointL origin)
        {
            base.CachedMirrorVertical(origin);

            if (_doRecalcArea)
                return;

            _cached_area_include_hidden = MirrorAreaVertical(origin, _cached_area_include_hidden);
            _cached_area_exclude_pin = MirrorAreaVertical(origin, _cached_area_exclude_pin);
        }

        /// <summary>
        /// Shifts both cached areas by the same offset the base applies, unless a recalculation is
        /// pending.
        /// </summary>
        public override void CachedMove(long move_x, long move_y)
        {
            base.CachedMove(move_x, move_y);

            if (_doRecalcArea)
                return;

            _cached_area_include_hidden = MoveArea(move_x, move_y, _cached_area_include_hidden);

            _cached_area_exclude_pin = MoveArea(move_x, move_y, _cached_area_exclude_pin);
        }

        /// <summary>
        /// Does not call the base and ignores origin; it only marks the cached areas for
        /// recalculation, because a rotated area cannot be had by shifting the rectangle's location
        /// as mirror and move do.
        /// </summary>
        public override void CachedRotate(PointL origin)
        {
            if (!_doRecalcArea)
                _doRecalcArea = true;
        }

        /// <summary>
        /// Rebuilds both cached areas from SharedInnerObjects; when that is null it returns before
        /// base.RecalcArea, leaving the cache untouched.
        /// </summary>
        protected override void RecalcArea()
        {
            var area_holder = SharedInnerObjects;
            if (area_holder == null)
                return;

            base.RecalcArea();
            _cached_area_include_hidden = area_holder.GetArea(AbstractData.AreaStates.IncludeHidden | AbstractData.AreaStates.OnSchematicPage);

            _cached_area_exclude_pin = area_holder.GetArea(AbstractData.AreaStates.ExcludePin | AbstractData.AreaStates.OnSchematicPage);

            // If the exclude-pin area measured on the schematic page has zero width and height, it
            // is measured again with IncludeHidden in place of OnSchematicPage, so a symbol whose
            // non-pin items are all hidden still gets a usable area.
            if (_cached_area_exclude_pin.Width == 0 && _cached_area_exclude_pin.Height == 0)
                _cached_area_exclude_pin = area_holder.GetArea(AbstractData.AreaStates.ExcludePin | AbstractData.AreaStates.IncludeHidden);
        }

        /// <summary>
        /// Before the Attributes list is replaced, the handlers are detached from the current list
        /// so the old list stops setting parents on its items.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
            if (property_name == nameof(Attributes))
            {
                Attributes.AddValue -= OnAttributeAdded;
                Attributes.RemoveValue -= OnAttributeRemoved;
            }
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // Only the names in the switch get local handling; every name, including unmatched
            // ones, still reaches the base afterwards.
            if (property_name != null)
                switch (property_name)
                {
                    // A new parent library drops cached data and copies the parent's InstanceID
                    // into LibraryInstanceID, or null when there is no parent; that setter raises
                    // its own change notifications.
                    case PARENT_LIBRARY_PROPERTY:
                        ClearCache();
                        LibraryInstanceID = ParentLibrary != null ? ParentLibrary.InstanceID : null;
                        break;
                    // Both the public name (from the setter) and the backing-field name (from the
                    // lazy getter) land here, so a list created on first read is wired just like
                    // an assigned one.
                    case nameof(Attributes):
                    case nameof(attributesField):
                        // Unsubscribing first makes sure each handler is attached once, even when
                        // this case runs more than once for the same list.
                        Attributes.AddValue -= OnAttributeAdded;
                        Attributes.RemoveValue -= OnAttributeRemoved;
                        Attributes.AddValue += OnAttributeAdded;
                        Attributes.RemoveValue += OnAttributeRemoved;
                        break;
                    // Position or visibility changes refresh both the visual position and the
                    // drawing; the transform helpers write pointXField and pointYField directly
                    // and so do not pass through here.
                    case nameof(PointX):
                    case nameof(PointY):
                    case nameof(Visible):
                        OnVisualPositionChanged();
                        OnVisualDrawingChanged();
                        break;
                }
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Detaches a removed attribute from this symbol by clearing its parent.
        /// </summary>
        private void OnAttributeRemoved(int index, SymbolHasAttribute removed_item)
        {
            removed_item.SetParent(null);
        }

        /// <summary>
        /// Makes this symbol the parent of each attribute added to the list.
        /// </summary>
        private void OnAttributeAdded(int index, SymbolHasAttribute added_item)
        {
            added_item.SetParent(this);
        }

        /// <summary>
        /// Order matters: read-only symbols are skipped, the mirror/angle state is switched to its
        /// rotate form, the cached area is marked stale, the anchor point is rotated about origin,
        /// the angle is rotated, then non-attribute inner objects are rotated and attribute text is
        /// refitted instead of rotated.
        /// </summary>
        private void RotateAndFitText(PointL origin)
        {
            if (IsReadOnly)
                return;

            SharedMirrorAngleType = SharedMirrorAngleType.ToRotate();

            CachedRotate(origin);

            // nameやparameterは回転方向で動かさないように見せるため、固定の角度だけ回転し、
            // symbolの回転分は回転分の座標からずらして表示するようにする
            var transform_point = origin.GetRotatedPoint(SharedPointX, SharedPointY);
            // Backing fields are set directly, so no PointX/PointY change notifications fire
            // during the rotation.
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            // Only the Angle target is passed, since the position has already been rotated by hand
            // above.
            AbstractData.RotateObject(this, origin, new[] { AbstractData.EditTargets.Angle });

            if (InnerObjects == null)
                return;

            foreach (var inner in InnerObjects.Objects)
            {
                // Attribute items are left out here; AutoFitOfAttributeText repositions them
                // afterwards.
                if (inner.ObjectType != ItemType.AttributeItem)
                    inner.Rotate(origin);
            }
            AutoFitOfAttributeText(true);
        }

        /// <summary>
        /// Same steps as RotateAndFitText, except that every inner object, attribute items
        /// included, is rotated and no text refit follows.
        /// </summary>
        private void RotateInnerObjects(PointL origin)
        {
            if (IsReadOnly)
                return;

            SharedMirrorAngleType = SharedMirrorAngleType.ToRotate();

            CachedRotate(origin);

            var transform_point = origin.GetRotatedPoint(SharedPointX, SharedPointY);
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            AbstractData.RotateObject(this, origin, new[] { AbstractData.EditTargets.Angle });

            if (InnerObjects == null)
                return;

            foreach (var inner in InnerObjects.Objects)
            {
                inner.Rotate(origin);
            }
        }

        /// <summary>
        /// Passes the rectangle's right edge and top, so that the mirrored image of the old right
        /// edge becomes the new Location while the size stays the same.
        /// </summary>
        private RectangleL MirrorAreaHorizontal(PointL mirror_origin, RectangleL rectangle)
        {
            var moved_point = mirror_origin.GetMirroredPoint(rectangle.Right, rectangle.Y);
            rectangle.Location = moved_point;
            return rectangle;
        }

        /// <summary>
        /// Passes the left edge and bottom, so the mirrored image of the old bottom edge becomes
        /// the new Location; width and height are kept.
        /// </summary>
        private RectangleL MirrorAreaVertical(PointL mirror_origin, RectangleL rectangle)
        {//上下移動
            var moved_point = mirror_origin.GetMirroredPointVertical(rectangle.X, rectangle.Bottom);
            rectangle.Location = moved_point;
            return rectangle;
        }

        /// <summary>
        /// Unlike the rotate helpers, no angle edit is applied; the mirror is recorded only through
        /// SharedMirrorAngleType, the cached areas and the mirrored anchor point.
        /// </summary>
        private void MirrorAndFitText(PointL origin)
        {
            if (IsReadOnly)
                return;

            SharedMirrorAngleType = SharedMirrorAngleType.ToMirror();

            CachedMirror(origin);

            var transform_point = origin.GetMirroredPoint(SharedPointX, SharedPointY);
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            if (InnerObjects == null)
                return;

            foreach (var inner in InnerObjects.Objects)
            {
                // Attribute items are skipped and refitted by AutoFitOfAttributeText(true) after
                // the loop.
                if (inner.ObjectType != ItemType.AttributeItem)
                    inner.Mirror(origin);
            }

            AutoFitOfAttributeText(true);
        }

        /// <summary>
        /// The anchor is mirrored with GetMirroredPoint and its third argument set to true, while
        /// the cached areas go through CachedMirrorVertical; attribute items are again left for
        /// AutoFitOfAttributeText.
        /// </summary>
        private void MirrorVerticalAndFitText(PointL origin)
        {
            if (IsReadOnly)
                return;

            SharedMirrorAngleType = SharedMirrorAngleType.ToMirrorVertical();

            CachedMirrorVertical(origin);

            var transform_point = origin.GetMirroredPoint(SharedPointX, SharedPointY, true);
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            if (InnerObjects == null)
                return;

            foreach (AbstractData inner in InnerObjects.Objects)
            {
                if (inner.ObjectType != ItemType.AttributeItem)
                    inner.MirrorVertical(origin);
            }
            AutoFitOfAttributeText(true);
        }

        /// <summary>
        /// Horizontal mirror that also mirrors attribute items with the rest of the inner objects
        /// and does not refit text.
        /// </summary>
        private void MirrorInnerObjects(PointL origin)
        {
            if (IsReadOnly)
                return;
            SharedMirrorAngleType = SharedMirrorAngleType.ToMirror();

            CachedMirror(origin);

            var transform_point = origin.GetMirroredPoint(SharedPointX, SharedPointY);
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            if (InnerObjects == null)
                return;

            foreach (AbstractData inner in InnerObjects.Objects)
            {
                inner.Mirror(origin);
            }
        }

        /// <summary>
        /// Vertical counterpart of MirrorInnerObjects: every inner object is mirrored vertically
        /// and no text refit follows.
        /// </summary>
        private void MirrorVerticalInnerObjects(PointL origin)
        {
            if (IsReadOnly)
                return;

            SharedMirrorAngleType = SharedMirrorAngleType.ToMirrorVertical();

            CachedMirrorVertical(origin);

            var transform_point = origin.GetMirroredPoint(SharedPointX, SharedPointY, true);
            pointXField = transform_point.X;
            pointYField = transform_point.Y;

            if (InnerObjects == null)
                return;

            foreach (AbstractData inner in InnerObjects.Objects)
            {
                inner.MirrorVertical(origin);
            }
        }

        /// <summary>
        /// Shifts only the location, so the size is unchanged; for example, a rectangle at (10, 20)
        /// moved by (5, -3) ends at (15, 17).
        /// </summary>
        private RectangleL MoveArea(long move_x, long move_y, RectangleL rectangle)
        {
            var change = rectangle.Location;
            change.X += move_x;
            change.Y += move_y;
            rectangle.Location = change;

            return rectangle;
        }

        public Symbol()
            : base()
        {
            // Matches DefaultValue(true) on Visible, so an XML document that omits the element, as
            // XmlSerializer does for default values, loads as visible.
            this.visibleField = true;
        }

        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string LibraryInstanceID
        {
            get
            {
                return this.libraryInstanceIDField;
            }
            set
            {
                // When the field is non-null, notifications fire only for a different value; when
                // it is null they always fire, so assigning null to a null field still raises
                // before and after.
                if ((this.libraryInstanceIDField != null))
                {
                    if ((this.libraryInstanceIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("LibraryInstanceID", this);
                        this.libraryInstanceIDField = value;
                        this.OnAfterPropertyChanged("LibraryInstanceID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LibraryInstanceID", this);
                    this.libraryInstanceIDField = value;
                    this.OnAfterPropertyChanged("LibraryInstanceID", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SymbolGroupInstanceID
        {
            get
            {
                return this.symbolGroupInstanceIDField;
            }
            set
            {
                // Same null-aware change check and notification pair as LibraryInstanceID.
                if ((this.symbolGroupInstanceIDField != null))
                {
                    if ((this.symbolGroupInstanceIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SymbolGroupInstanceID", this);
                        this.symbolGroupInstanceIDField = value;
                        this.OnAfterPropertyChanged("SymbolGroupInstanceID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SymbolGroupInstanceID", this);
                    this.symbolGroupInstanceIDField = value;
                    this.OnAfterPropertyChanged("SymbolGroupInstanceID", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string GateInstanceID
        {
            get
            {
                return this.gateInstanceIDField;
            }
            set
            {
                // Same null-aware change check and notification pair as LibraryInstanceID.
                if ((this.gateInstanceIDField != null))
                {
                    if ((this.gateInstanceIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("GateInstanceID", this);
                        this.gateInstanceIDField = value;
                        this.OnAfterPropertyChanged("GateInstanceID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GateInstanceID", this);
                    this.gateInstanceIDField = value;
                    this.OnAfterPropertyChanged("GateInstanceID", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Visible
        {
            get
            {
                return this.visibleField;
            }
            set
            {
                // A value-type comparison, so notifications fire only on a real change; the after
                // notification triggers the visual refresh in OnAfterPropertyChanged.
                if ((this.visibleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long PointX
        {
            get
            {
                return this.pointXField;
            }
            set
            {
                // Fires only when the coordinate changes, which then refreshes position and
                // drawing.
                if ((this.pointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long PointY
        {
            get
            {
                return this.pointYField;
            }
            set
            {
                // Fires only when the coordinate changes, which then refreshes position and
                // drawing.
                if ((this.pointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(7)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DataDictionary InnerObjects
        {
            get
            {
                // Reading InnerObjects never yields a null field: an empty dictionary is created
                // on first access and announced under the backing-field name.
                if ((this.innerObjectsField == null))
                {
                    this.innerObjectsField = new DataDictionary();
                    OnAfterPropertyChanged("innerObjectsField", this);
                }
                return this.innerObjectsField;
            }
            set
            {
                if ((this.innerObjectsField != null))
                {
                    if ((this.innerObjectsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("InnerObjects", this);
                        this.innerObjectsField = value;
                        this.OnAfterPropertyChanged("InnerObjects", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("InnerObjects", this);
                    this.innerObjectsField = value;
                    this.OnAfterPropertyChanged("InnerObjects", this);
                }
            }
        }

        /// <summary>
        /// Setting this property detaches handlers from the old list in OnBeforePropertyChanged and
        /// attaches them to the new one in OnAfterPropertyChanged.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order = 7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual RaiseEventList<SymbolHasAttribute> Attributes
        {
            get
            {
                // The lazily created list is announced as "attributesField", which
                // OnAfterPropertyChanged matches to subscribe the parent-linking handlers.
                if ((this.attributesField == null))
                {
                    this.attributesField = new RaiseEventList<SymbolHasAttribute>();
                    OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set
            {
                if ((this.attributesField != null))
                {
                    if ((this.attributesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Attributes", this);
                        this.attributesField = value;
                        this.OnAfterPropertyChanged("Attributes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(9)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string AlternateAxisSymbolPath
        {
            get
            {
                return this.alternateAxisSymbolPathField;
            }
            set
            {
                if ((this.alternateAxisSymbolPathField != null))
                {
                    // Same null-aware change check and notification pair as LibraryInstanceID.
                    if ((this.alternateAxisSymbolPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AlternateAxisSymbolPath", this);
                        this.alternateAxisSymbolPathField = value;
                        this.OnAfterPropertyChanged("AlternateAxisSymbolPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AlternateAxisSymbolPath", this);
                    this.alternateAxisSymbolPathField = value;
                    this.OnAfterPropertyChanged("AlternateAxisSymbolPath", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(10)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Ccm2Workspace CcmWorkspace
        {
            get
            {
                // An empty workspace is created on first read and announced under the
                // backing-field name.
                if ((this.ccmWorkspaceField == null))
                {
                    this.ccmWorkspaceField = new Ccm2Workspace();
                    OnAfterPropertyChanged("ccmWorkspaceField", this);
                }
                return this.ccmWorkspaceField;
            }
            set
            {
                if ((this.ccmWorkspaceField != null))
                {
                    if ((this.ccmWorkspaceField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("CcmWorkspace", this);
                        this.ccmWorkspaceField = value;
                        this.OnAfterPropertyChanged("CcmWorkspace", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("CcmWorkspace", this);
                    this.ccmWorkspaceField = value;
                    this.OnAfterPropertyChanged("CcmWorkspace", this);
                }
            }
        }

        /// <summary>
        /// Returns the center point of the item the class indexer yields for index.
        /// </summary>
        private PointL GetCenterPointAt(int index)
        {
            return this[index].CenterPoint();
        }
        private PointL GetCenterPointAtIndex(int index)
        {
            return this[index].CenterPoint();
        }

        /// <summary>
        /// A shared instance built with the default constructor, so it starts visible; all three
        /// serializers skip it.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public static readonly Symbol Empty = new Symbol();

        private static partial class ModelConverter
        {
            /// <summary>
            /// Each step runs when IsConvertModel reports that the file model from_ver predates
            /// that step's model, in the order Value2, Value7, Value8, so a file old enough for all
            /// three gets every step.
            /// </summary>
            public static void Convert(
                SchematicFileIdentifier_Model from_ver,
                Symbol target)
            {
                if (Models_SchematicFileIdentifier.IsConvertModel(SchematicFileIdentifier_Model.Value2, from_ver))
                {
                    // Files from before the Value2 model get netlist export switched on.
                    target.IsExportNetlist = true;
                }

                if (Models_SchematicFileIdentifier.IsConvertModel(SchematicFileIdentifier_Model.Value7, from_ver))
                {
                    // Files from before the Value7 model get SetMountTypeThrough applied to the
                    // symbol's attribute list.
                    SetMountTypeThrough(target.Attributes);
                }

                if (Models_SchematicFileIdentifier.IsConvertModel(SchematicFileIdentifier_Model.Value8, from_ver))
                {
                    // Files from before the Value8 model have RemoveFootPrintFileAttribute applied
                    // to the whole symbol.
                    RemoveFootPrintFileAttribute(target);
                }
            }
        }
    }
}
