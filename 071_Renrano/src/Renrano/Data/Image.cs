using Renrano.Type;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using ProtoBuf;
using Renrano.Data.IO;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Path = System.IO.Path;
using Renrano.Utility.Builder;
using Math_ = Renrano.Utility.Math;
using Converter = Renrano.Utility.Converter;
using Identifier = Renrano.Utility.Identifier;

namespace Renrano.Data
{
    /// <summary>
    /// Image クラス
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.drawing.example/2011", IsNullable = true)]
    [ProtoContract]
    [DataContract(Name = "Image", Namespace = "http://schemas.drawing.example/2011")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.drawing.example/2011")]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    public class Image : AbstractData
    {
        public override EntityHash CreateHash()
        {
            System.Drawing.PointL point =  this.CenterPoint();
            return new EntityHash()
            {
                v1 = string.Format("image:w={0},h={1}", Width, Height),
                v2 = string.Format("image:cp={0},w={1},h={2}", point, Width, Height),
                v3 = string.Format("image:cp={0},w={1},h={2},angle={3}", point, Width, Height, Angle)
            };
        }

        private Bitmap _image = null;

        nint _cachedHBitmap = IntPtr.Zero;
        nint _cachedHBitmapGray = IntPtr.Zero;
        nint _cachedHBitmapMono = IntPtr.Zero;

        public Image(string path
                    , string name
                    , long width
                    , long height
                    , long pointX
                    , long pointY
                    , long angle
                    , byte[] buffer
        )
        {

            this.Path = path;
            this.Name = name;
            this.SharedWidth = width;
            this.SharedHeight = height;
            this.SharedPointX = pointX;
            this.SharedPointY = pointY;
            this.SharedAngle = angle;
            this.HexBinary = buffer;

            if (0 < HexBinary.CountOrZero())
            {
                using (var imgStream = new MemoryStream(this.HexBinary))
                using (var decoded = new Bitmap(imgStream))
                    _image = new Bitmap(decoded);
            }
        }

        public Image(
                    string path
                    , string name
                    , long width
                    , long height
                    , long pointX
                    , long pointY
                    , long angle)
        {

            this.Path = path;
            this.Name = name;
            this.SharedWidth = width;
            this.SharedHeight = height;
            this.SharedPointX = pointX;
            this.SharedPointY = pointY;
            this.SharedAngle = angle;
            this.HexBinary = BitmapReader.Instance.CreateBitmapBytes(path);

            if (0 < HexBinary.CountOrZero())
            {
                using (var imgStream = new MemoryStream(this.HexBinary))
                using (var decoded = new Bitmap(imgStream))
                    _image = new Bitmap(decoded);
            }
        }

        public Image(
                    int id
                    , string path
                    , string name
                    , long width
                    , long height
                    , long pointX
                    , long pointY
                    , long angle) : base(id)
        {

            this.Path = path;
            this.Name = name;
            this.SharedWidth = width;
            this.SharedHeight = height;
            this.SharedPointX = pointX;
            this.SharedPointY = pointY;
            this.SharedAngle = angle;
            this.HexBinary = BitmapReader.Instance.CreateBitmapBytes(path);

            if (0 < HexBinary.CountOrZero())
            {
                using (var imgStream = new MemoryStream(this.HexBinary))
                using (var decoded = new Bitmap(imgStream))
                    _image = new Bitmap(decoded);
            }
        }

        ~Image()
        {
            this.Dispose();
        }

        private string _path;

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override ItemType ObjectType => ItemType.ImageItem;

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedPointX
        {
            get { return this.PointX; }
            set { if ( this.IsReadOnly is false ) this.PointX = value; }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedPointY
        {
            get { return this.PointY; }
            set { if ( this.IsReadOnly is false ) this.PointY = value; }
        }

        /// <summary>
        /// CreateHistory は HistoryUpDownで呼ばれるため不可
        /// </summary>
        /// <remarks>
        /// 2011/03/25
        /// </remarks>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedAngle
        {
            get { return Angle; }
            set
            {
                Angle = Math_.Instance.NormalizeAngle( value );
            }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override string SharedImagePath
        {
            get { return this.Path; }
            set { if ( this.IsReadOnly is false ) this.Path = value; }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override string SharedImageName
        {
            get { return this.Name; }
            set { if ( this.IsReadOnly is false ) this.Name = value; }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override Bitmap SharedImage
        {
            get
            {
                if (this._image == null && 0 < HexBinary.CountOrZero())
                {
                    using (var imgStream = new MemoryStream(this.HexBinary))
                    using (var decoded = new Bitmap(imgStream))
                        _image = new Bitmap(decoded);
                }
                return _image;
            }
            set
            {
                if ( this.IsReadOnly is false )
                {
                    this.Release();

                    if (value != null)
                        _image = new Bitmap(value);
                }
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedImageEnable => (SharedImage != null);

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedWidth
        {
            get { return this.Width; }
            set
            {
                if ( this.IsReadOnly is false )
                    this.Width = value;
            }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedHeight
        {
            get { return this.Height; }
            set { if ( this.IsReadOnly is false ) this.Height = value; }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedEndPointX
        {
            get
            {
                long moveX;
                if (Angle == Converter.UnitConverterD.Degree2Du(90))
                    moveX = - this.Height;
                else
                if (Angle == Converter.UnitConverterD.Degree2Du(180))
                    moveX = - this.Width;
                else
                if (Angle == Converter.UnitConverterD.Degree2Du(270))
                    moveX = + this.Height;
                else
                    moveX = + this.Width;

                return this.PointX + moveX;
            }
            set
            {
                if (this.IsReadOnly is false)
                {
                    long moved = value - this.PointX;
                    if (Converter.UnitConverterD.Degree2Du(90) == Angle)
                        Height = - moved;
                    else
                    if (Converter.UnitConverterD.Degree2Du(180) == Angle)
                        Width = - moved;
                    else
                    if (Converter.UnitConverterD.Degree2Du(270) == Angle)
                        Height = moved;
                    else
                        Width = moved;
                }
            }
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedEndPointY
        {
            get
            {
                long moveY;
                if (Angle == Converter.UnitConverterD.Degree2Du(90))
                    moveY = + this.Width;
                else
                if (Angle == Converter.UnitConverterD.Degree2Du(180))
                    moveY = - this.Height;
                else
                if (Angle == Converter.UnitConverterD.Degree2Du(270))
                    moveY = - this.Width;
                else
                    moveY = + this.Height;

                return this.PointY + moveY;
            }
            set
            {
                if (this.IsReadOnly is false)
                {
                    long moved = value - this.PointY;
                    if (Converter.UnitConverterD.Degree2Du(90) == Angle)
                        Width = moved;
                    else
                    if (Converter.UnitConverterD.Degree2Du(180) == Angle)
                        Height = - moved;
                    else
                    if (Converter.UnitConverterD.Degree2Du(270) == Angle)
                        Width = - moved;
                    else
                        Height = moved;
                }
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            int _id = (refreshID) ?
                Identifier.IDManager.Instance.GetUniqueID()
                : this.ID;

            return new Image()
            {
                ID = _id,
                Path = this.Path,
                Name = this.Name,
                Width = this.Width,
                Height = this.Height,
                PointX = this.PointX,
                PointY = this.PointY,
                Angle = this.Angle,
                HexBinary = this.HexBinary
            };
        }

        public override bool IsValidatePosition()
        {
            return (Width != 0 && Height != 0);
        }

        public override void Dispose()
        {
            this.Release();
            base.Dispose();
        }

        public void Release()
        {
            try
            {
                if (IntPtr.Zero != _cachedHBitmap)
                    Win32.GDI32.DeleteObject(_cachedHBitmap);
                if (IntPtr.Zero != _cachedHBitmapGray)
                    Win32.GDI32.DeleteObject(_cachedHBitmapGray);
                if (IntPtr.Zero != _cachedHBitmapMono)
                    Win32.GDI32.DeleteObject(_cachedHBitmapMono);
                _cachedHBitmap = IntPtr.Zero;
                _cachedHBitmapGray = IntPtr.Zero;
                _cachedHBitmapMono = IntPtr.Zero;

                _image?.Dispose();
                _image = null;
            }
            catch
            {
                /* NOP */
            }
        }

        public nint GetCachedHBitmap()
        {
            while (IntPtr.Zero != _cachedHBitmap)
                return _cachedHBitmap;
            if (IntPtr.Zero == _cachedHBitmap)
                _cachedHBitmap = this.SharedImage.GetHbitmap();
            return _cachedHBitmap;
        }

        public nint GetCachedHBitmap(ColorScaleType colorType)
        {
            switch (colorType)
            {
                case ColorScaleType.None:
                case ColorScaleType.Color:
                    return this.GetCachedHBitmap();
                case ColorScaleType.GreyScale:
                    while (IntPtr.Zero != _cachedHBitmapGray)
                        return _cachedHBitmapGray;
                    if (IntPtr.Zero == _cachedHBitmapGray)
                    {
                        using (var g8bpp = this.SharedImage.Clone(colorType))
                        {
                            _cachedHBitmapGray = g8bpp.GetHbitmap();
                        }
                    }
                    return _cachedHBitmapGray;
                case ColorScaleType.RGBtoMono:
                    while (IntPtr.Zero != _cachedHBitmapMono)
                        break;
                    if (IntPtr.Zero == _cachedHBitmapMono)
                    {
                        using (var g8bpp = this.SharedImage.Clone(colorType))
                        {
                            _cachedHBitmapMono = g8bpp.GetHbitmap();
                        }
                    }
                    return _cachedHBitmapMono;
            }
            return IntPtr.Zero;
        }

        public bool ChangeImageOrShowErrorMessage(string path)
        {
            try
            {
                var bytes = BitmapReader.Instance.CreateBitmapBytes(path);

                using (var memory = new MemoryStream(bytes))
                {
                    using var decoded = new Bitmap(memory);
                    var temporary = new Bitmap(decoded);
                    int widthPx = temporary.Width;
                    int heightPx = temporary.Height;

                    this.Release();
                    this._image = temporary;
                    this.HexBinary = bytes;
                    this.Width = Converter.UnitConverterD.Pixcel2Du(widthPx);
                    this.Height = Converter.UnitConverterD.Pixcel2Du(heightPx);
                    this.Path = path;
                    this.Name = System.IO.Path.GetFileName(path);
                    return true;
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return false;
        }

        protected override void OnAfterPropertyChanged(string propertyName
                                                , EntityBase sender)
        {
            switch (propertyName)
            {
                case "Width":
                case "Height":
                case "Angle":
                case "PointX":
                case "PointY":
                    this.OnVisualPositionChanged();
                    this.OnVisualDrawingChanged();
                    break;
                case "Name":
                case "Path":
                case "HexBinary":
                    this.OnVisualDrawingChanged();
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        /// <summary>
        /// return point x y
        /// </summary>
        /// <remarks>
        /// 2011/10/17
        /// </remarks>
        public override global::System.Drawing.PointL CenterPoint()
        {
            return new System.Drawing.PointL(this.PointX, this.PointY);
        }

        /// <summary>
        /// Get area
        /// </summary>
        /// <remarks>
        /// 2011/10/17
        /// </remarks>
        public override global::System.Drawing.RectangleLClass GetArea(AreaStates state)
        {
            long left = this.PointX;
            long top = this.PointY;
            long right = this.SharedEndPointX;
            long bottom = this.SharedEndPointY;

            switch (Angle)
            {
                case 0:
                case 90000000000:
                case 180000000000:
                case 270000000000:
                    if (right < left)
                    {
                        long buffer = left;
                        left = right;
                        right = buffer;
                    }
                    if (bottom < top)
                    {
                        long buffer = top;
                        top = bottom;
                        bottom = buffer;
                    }
                    return new RectangleLClass(left, top, right - left, bottom - top);
            }

            MaximalAreaBuilder mab = new MaximalAreaBuilder();
            mab.AddPoint(new System.Drawing.PointL(left, top));
            var points = new[]
            {
                    new System.Drawing.PointL(right, top),
                    new System.Drawing.PointL(right, bottom),
                    new System.Drawing.PointL(left, bottom)
            };
            for (int i = 0; i < points.Length; i++)
            {
                var p = points[i];
                var basisAngle = Math_.Instance.GetAngleOfRightAngledTriangle(left, top, p.X, p.Y);
                var diagonal = Math_.Instance.Diagonal(left, top, p.X, p.Y, true);
                var angledPoint = Math_.Instance.GetPointOfRightAngledTriangle(left, top, diagonal, Math_.Instance.NormalizeAngle(basisAngle + Angle), false);
                mab.AddPoint(angledPoint);
            }
            return mab.BuildClass();
        }

        public override void Move(long moveX, long moveY)
        {
            if (this.IsReadOnly is false)
            {
                this.CachedMove(moveX, moveY);
                this.pointXField += moveX;
                this.pointYField += moveY;
            }
        }

        public override void Rotate(global::System.Drawing.PointL origin)
        {
            if (this.IsReadOnly is false)
            {
                this.CachedRotate(origin);
                AbstractData.RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle });
            }
        }

        public override void Mirror(global::System.Drawing.PointL origin)
        {
            if (this.IsReadOnly is false)
            {
                this.CachedMirror(origin);
                AbstractData.MirrorObject(this, origin, new[] { AbstractData.EditTargets.Point }, false);
                this.Width *= -1;
            }
        }

        public override void MirrorVertical(System.Drawing.PointL origin)
        {
            if (this.IsReadOnly is false)
            {
                this._doRecalcArea = true;
                this.SharedAngle = (long)VectorHelper.Instance.MirrorToVectorVertical(this.SharedAngle + Converter.UnitConverterD.Degree2Du(90)) - Converter.UnitConverterD.Degree2Du(90);
                this.Width *= -1;
            }
        }

        #region rotate calc
        public List<global::System.Drawing.PointL> GetPoints()
        {
            List<System.Drawing.PointL> list = new List<PointL>();
            list.Add(new global::System.Drawing.PointL( this.PointX, this.PointY));
            bool clockwise90or270 = this.SharedAngle.EqualsAny(Converter.UnitConverterD.Degree2Du(90), Converter.UnitConverterD.Degree2Du(270));
            if (clockwise90or270)
            {
                list.Add(this.GetRotatedPoints(this.PointX, this.SharedEndPointY));
                list.Add(this.GetRotatedPoints(this.SharedEndPointX, this.SharedEndPointY));
                list.Add(this.GetRotatedPoints(this.SharedEndPointX, this.PointY));
            }
            else
            {
                list.Add(this.GetRotatedPoints(this.SharedEndPointX, this.PointY));
                list.Add(this.GetRotatedPoints(this.SharedEndPointX, this.SharedEndPointY));
                list.Add(this.GetRotatedPoints(this.PointX, this.SharedEndPointY));
            }
            return list;
        }

        public global::System.Drawing.PointL GetRotatedPoints(long X, long Y)
        {
            global::System.Drawing.PointL point = new global::System.Drawing.PointL();
            long realAngle = this.SharedAngle;
            switch (realAngle)
            {
                case 0:
                case 90000000000:
                case 180000000000:
                case 270000000000:
                    point.X = X;
                    point.Y = Y;
                    break;
                default:
                    {
                        var diff = Math_.Instance.GetAngleOfRightAngledTriangle(SharedPointX, SharedPointY, X, Y);
                        var dif = Math_.Instance.Diagonal(SharedPointX, SharedPointY, X, Y, true);
                        var p = Math_.Instance.GetPointOfRightAngledTriangle(SharedPointX, SharedPointY, dif, Math_.Instance.NormalizeAngle(diff + SharedAngle), false);
                        point.X = p.X;
                        point.Y = p.Y;
                    }
                    break;
            }
            return point;
        }

        #endregion

        public Image()
        {
        }

        #region default_sources

        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [DataMember]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField == null) || (this.nameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [DataMember]
        public virtual long Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                if ((this.widthField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Width", this);
                    this.widthField = value;
                    this.OnAfterPropertyChanged("Width", this);
                }
            }
        }

        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [DataMember]
        public virtual long Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                if ((this.heightField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Height", this);
                    this.heightField = value;
                    this.OnAfterPropertyChanged("Height", this);
                }
            }
        }

        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [DataMember]
        public virtual long Angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                if ((this.angleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        [DataMember]
        public virtual long PointX
        {
            get
            {
                return this.pointXField;
            }
            set
            {
                if ((this.pointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        [ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        [DataMember]
        public virtual long PointY
        {
            get
            {
                return this.pointYField;
            }
            set
            {
                if ((this.pointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        [ProtoMember(7)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary", IsNullable = true, Order = 6)]
        [DataMember]
        public virtual byte[] HexBinary
        {
            get
            {
                return this.hexBinaryField;
            }
            set
            {
                if ((this.hexBinaryField == null) || (this.hexBinaryField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("HexBinary", this);
                    this.hexBinaryField = value;
                    this.OnAfterPropertyChanged("HexBinary", this);
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string nameField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long widthField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long heightField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long angleField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long pointXField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long pointYField;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte[] hexBinaryField;

        #endregion
    }
}
