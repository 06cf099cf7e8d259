using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Type;
using System.ComponentModel;
using Renrano.Utility.Builder;
using System.Drawing;

namespace Renrano.Data {
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckBox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadioButton))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CheckableObject", Namespace = "http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckBox))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadioButton))]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute( 59, typeof( CheckBox ) )]
    [ProtoBuf.ProtoIncludeAttribute( 60, typeof( RadioButton ) )]
    public abstract class CheckableObject : AbstractData, ICheckableObject {

        private Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] _line_segments = null;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isCheckedField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 outsideThicknessField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private UInt32 outsideColorField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 insideThicknessField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private UInt32 insideColorField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 sizeField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 pointXField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 pointYField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string styleField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 paddingField;

        [ProtoBuf.ProtoMemberAttribute(1)]
        [XmlElement(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((((this.nameField == null) 
                            && (value != null)) 
                            || ((this.nameField != null) 
                            && (this.nameField.Equals(value) != true)))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [ProtoMember( 2 )]
        [XmlElement(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsChecked {
            get {
                return this.isCheckedField;
            }
            set {
                if ((this.isCheckedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsChecked", this);
                    this.isCheckedField = value;
                    this.OnAfterPropertyChanged("IsChecked", this);
                }
            }
        }

        [ProtoMember( 3 )]
        [XmlElement(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 Size {
            get {
                return this.sizeField;
            }
            set {
                if ((this.sizeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Size", this);
                    this.sizeField = value;
                    this.OnAfterPropertyChanged("Size", this);
                }
            }
        }

        [ProtoMember( 4 )]
        [XmlElement(Order = 3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Style {
            get {
                return this.styleField;
            }
            set {
                if ((((this.styleField == null) 
                            && (value != null)) 
                            || ((this.styleField != null) 
                            && (this.styleField.Equals(value) != true)))) {
                    this.OnBeforePropertyChanged("Style", this);
                    this.styleField = value;
                    this.OnAfterPropertyChanged("Style", this);
                }
            }
        }
        
        [ProtoMember( 5 )]
        [XmlElement(Order = 4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 Padding {
            get {
                return this.paddingField;
            }
            set {
                if ((this.paddingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Padding", this);
                    this.paddingField = value;
                    this.OnAfterPropertyChanged("Padding", this);
                }
            }
        }
        
        [ProtoMember( 6 )]
        [XmlElement(Order = 5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 OutsideThickness {
            get {
                return this.outsideThicknessField;
            }
            set {
                if ((this.outsideThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OutsideThickness", this);
                    this.outsideThicknessField = value;
                    this.OnAfterPropertyChanged("OutsideThickness", this);
                }
            }
        }
        
        [ProtoMember( 7 )]
        [XmlElement(Order = 6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual uint OutsideColor {
            get {
                return this.outsideColorField;
            }
            set {
                if ((this.outsideColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OutsideColor", this);
                    this.outsideColorField = value;
                    this.OnAfterPropertyChanged("OutsideColor", this);
                }
            }
        }

        [ProtoMember( 8 )]
        [XmlElement(Order = 7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 InsideThickness {
            get {
                return this.insideThicknessField;
            }
            set {
                if ((this.insideThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InsideThickness", this);
                    this.insideThicknessField = value;
                    this.OnAfterPropertyChanged("InsideThickness", this);
                }
            }
        }
        
        [ProtoMember( 9 )]
        [XmlElement(Order = 8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual uint InsideColor {
            get {
                return this.insideColorField;
            }
            set {
                if ((this.insideColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InsideColor", this);
                    this.insideColorField = value;
                    this.OnAfterPropertyChanged("InsideColor", this);
                }
            }
        }

        [ProtoMember( 10 )]
        [XmlElement(Order = 9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 PointX {
            get {
                return this.pointXField;
            }
            set {
                if ((this.pointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }
        
        [ProtoMember( 11 )]
        [XmlElement(Order = 10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Int64 PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }
        
        public abstract bool TrySetName(string name);

        public abstract bool CanSetNameTo(string new_name);

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public long PaddingSetter {
            set {
                Padding = Math.Min( value, Size / 2L );
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public long OutsideThicknessSetter {
            set {
                OutsideThickness = Math.Min( value, Size / 2L );
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public long InsideThicknessSetter {
            set {
                InsideThickness = Math.Min( value, Size / 2L );
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public long SizeSetter {
            set {
                Size = value;
                if ( InsideThickness > Size / 2L ) {
                    InsideThickness = Size / 2L;
                }

                if ( OutsideThickness > Size / 2L ) {
                    OutsideThickness = Size / 2L;
                }

                if ( Padding > Size / 2L ) {
                    Padding = Size / 2L;
                }
            }
        }

        public virtual void SetCheckState( bool value ) {
            if ( IsChecked == value ) {
                return;
            }

            IsChecked = value;
        }

        public static IEnumerable<CheckableObject> GetCheckableObjectsInOrFromFrame( IDataCoreInfo core ) {
            if ( core != null ) {
                if ( core.EditType?.ToBitType() == EditType.BitType.UseFrame || core.EditType?.ToBitType() == EditType.BitType.UseSheet ) {

                    if ( core.DataManager.Objects.Frame != null ) {
                        foreach ( var item in GetCheckableObjectsFromObjects( core.DataManager.Objects.Frame.InnerObjects.Objects ) ) {
                            yield return item;
                        }
                    }
                }

                if ( core.EditType?.ToBitType() == EditType.BitType.BitEditor ) {

                    foreach ( var item in GetCheckableObjectsFromObjects( core.DataManager.Objects.Objects ) ) {
                        yield return item;
                    }
                }
            }
        }

        public static IEnumerable<CheckableObject> GetSheetCheckableObjectsWithoutFrame( IDataCoreInfo core ) {
            if ( core != null ) {
                if ( core.EditType?.ToBitType() == EditType.BitType.UseFrame || core.EditType?.ToBitType() == EditType.BitType.UseSheet ) {

                    foreach ( var item in GetCheckableObjectsFromObjects( core.DataManager.Objects.Objects ) ) {
                        yield return item;
                    }
                }
            }
        }

        public static IEnumerable<CheckableObject> AllCheckableObjects( IDataCoreInfo core ) {
            if ( core != null ) {
                foreach ( var item in GetCheckableObjectsInOrFromFrame( core ) ) {
                    yield return item;
                }

                foreach ( var item in GetSheetCheckableObjectsWithoutFrame( core ) ) {
                    yield return item;
                }
            }
        }

        private static IEnumerable<CheckableObject> GetCheckableObjectsFromObjects( IEnumerable<object> objects ) {
            foreach ( var item in objects ) {
                if ( item is CheckableObject checkable_item ) {
                    yield return checkable_item;
                }
            }
        }

        public CheckableObject() : base() {

        }

        public CheckableObject( int id, string name, bool is_checked, string style, Int64 outside_thickness, uint outside_color, Int64 inside_thickness, uint inside_color, Int64 size, Int64 padding, Int64 point_x, Int64 point_y ) {
            this.ID = id;
            this.Name = name;
            this.Size = size;
            this.IsChecked = is_checked;
            this.Style = style;
            this.OutsideThickness = outside_thickness;
            this.OutsideColor = outside_color;
            this.InsideThickness = inside_thickness;
            this.InsideColor = inside_color;
            this.Padding = padding;
            this.PointX = point_x;
            this.PointY = point_y;
        }

        public override PointL CenterPoint() {
            return new PointL( PointX, PointY );
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public override Align SharedAlign {
            get {
                return Align.MiddleCenter;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public override Int64 SharedPointX {
            get {
                return PointX;
            }
            set {
                if ( IsReadOnly == false ) {
                    PointX = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        [ ProtoIgnore ]
        public override Int64 SharedPointY {
            get {
                return PointY;
            }
            set {
                if ( IsReadOnly == false ) {
                    PointY = value;
                }
            }
        }

        protected IEnumerable<AbstractData> _get_inside_check_mark_objects() {
            Int64 size = Size - Padding * 2L;
            Int64 point_x = PointX - Size / 2L + Padding;
            Int64 point_y = PointY - Size / 2L + Padding;
            var p3 = new PointL( point_x + size / 5L, point_y + size / 2L );
            var p2 = new PointL( point_x + (size / 5L) * 2L, point_y + size / 4L );
            var p1 = new PointL( point_x + (size / 5L) * 4L, point_y + (size / 4L) * 3L );
            yield return new Line( LineType.Solid, InsideColor, InsideThickness, p3.X, p3.Y, p2.X, p2.Y );
            yield return new Line( LineType.Solid, InsideColor, InsideThickness, p2.X, p2.Y, p1.X, p1.Y );
        }

        protected IEnumerable<AbstractData> _get_inside_square_objects() {
            Int64 size = Size - Padding * 2L;
            var p1 = new PointL( PointX - size / 4L, PointY - size / 4L );
            var p2 = new PointL( PointX + size / 4L, PointY + size / 4L );
            yield return new Rectangle( LineType.Solid, FilledType.Fill, InsideColor, InsideColor, InsideThickness, p1.X, p1.Y, p2.X, p2.Y );
        }

        protected AbstractData _get_outside_rectangle_object() {
            Int64 size = Size - Padding * 2L;
            PointL p1 = new PointL( PointX - size / 2L, PointY - size / 2L );
            PointL p2 = new PointL( PointX + size / 2L, PointY + size / 2L );
            return new Rectangle( LineType.Solid, FilledType.Null, OutsideColor, 0u, OutsideThickness, p1.X, p1.Y, p2.X, p2.Y );
        }

        protected override void OnAfterPropertyChanged( string propertyName, EntityBase sender ) {
            switch ( propertyName ) {
                case nameof( Style ):
                case nameof( Size ):
                case nameof( Padding ):
                case nameof( OutsideThickness ):
                case nameof( InsideThickness ):
                case nameof( IsChecked ):
                    _doRecalcLineSegments = true;
                    OnVisualObjectSizeChanged();
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case nameof( PointX ):
                case nameof( PointY ):
                case "Underline":
                case "Strikeout":
                    _doRecalcLineSegments = true;
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case nameof( OutsideColor ):
                case nameof( InsideColor ):
                    OnVisualDrawingChanged();
                    break;
            }

            base.OnAfterPropertyChanged( propertyName, sender );
        }

        public override void Move( long moveX, long moveY ) {
            if ( IsReadOnly ) {
                return;
            }

            CachedMove( moveX, moveY );
            pointXField += moveX;
            pointYField += moveY;
            if ( _line_segments != null ) {
                for ( int i = 0; i < _line_segments.Length; i++ ) {
                    _line_segments[ i ].Move( moveX, moveY );
                }
            }
        }

        protected override void RecalcArea() {
            base.RecalcArea();
            var coor = new RectangleLClass( PointX - Size / 2L, PointY - Size / 2L, Size, Size );
            var rect = ( RectangleL )coor;
            rect.X -= OutsideThickness / 2L;
            rect.Y -= OutsideThickness / 2L;
            rect.Width += OutsideThickness;
            rect.Height += OutsideThickness;
            _cachedGetArea_Coordinate = coor;
            _cachedGetArea_Shape = ( RectangleLClass )rect;
        }

        public Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments() {
            if ( this._doRecalcLineSegments ) {
                this._doRecalcLineSegments = false;
                var points = new PointL[] {
                        new PointL( pointXField - (sizeField - paddingField * 2) / 2, pointYField - (sizeField - paddingField * 2) / 2 ),
                        new PointL( pointXField + (sizeField - paddingField * 2) / 2, pointYField - (sizeField - paddingField * 2) / 2 ),
                        new PointL( pointXField + (sizeField - paddingField * 2) / 2, pointYField + (sizeField - paddingField * 2) / 2 ),
                        new PointL( pointXField - (sizeField - paddingField * 2) / 2, pointYField + (sizeField - paddingField * 2) / 2 ) };

                var lines = DrawingObjectBuilder.Line2Segments(
                    points,
                    LineType.Solid.ToString(), outsideThicknessField );

                _line_segments = lines.ToArray();
            }

            return _line_segments;
        }

    }
}
