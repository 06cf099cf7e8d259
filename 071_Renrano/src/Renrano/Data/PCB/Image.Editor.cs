/*
 * Gives a PCB image item its editing behaviour: building it from encoded image bytes or a file,
 * exposing its geometry through the shared properties the editor uses, and moving, rotating and
 * mirroring it. The encoded bytes in HexBinary are the stored form, while a decoded Bitmap is kept
 * in _image and rebuilt on demand by SharedImage. Up to three GDI bitmap handles, for color, gray
 * and monochrome rendering, are created lazily from that bitmap and cached. Release deletes the
 * handles and the bitmap together, and both the SharedImage setter and
 * ChangeImageOrShowErrorMessage call it before installing a new picture. Geometry is a base
 * corner, width, height and angle, which GetPoints turns into four corners that GetArea bounds.
 */
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Win32;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    public partial class Image : AbstractLayerData
    {
        /// <summary>
        /// Decoded copy of HexBinary, owned by this object and disposed in Release; null until
        /// decoded or when there are no bytes.
        /// </summary>
        private Bitmap _image;
        /// <summary>
        /// Backing field for Path, which has no change notification, unlike Name or Width.
        /// </summary>
        private string _path;
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        /// <param name="angle"></param>
        /// <param name="layer"></param>
        /// <param name="buffer"></param>
        public Image(
            string path,
            string name,
            long width,
            long height,
            long pointX,
            long pointY,
            long angle,
            int layer,
            string layerType,
            byte[] buffer)
        {
            Path = path;
            Name = name;
            SharedWidth = width;
            SharedHeight = height;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedAngle = angle;
            HexBinary = buffer;
            // Decoding is skipped when the buffer is null or empty, leaving _image null so
            // SharedImage returns null.
            if (0 < HexBinary.CountOrZero())
            {
                using (var ms = new MemoryStream(HexBinary))
                {
                    // A Bitmap built from a stream needs that stream to stay open, so the decoded
                    // image is copied into a new Bitmap that no longer depends on the MemoryStream
                    // disposed at the end of the block.
                    using (var decoded = new Bitmap(ms))
                        _image = new Bitmap(decoded);
                }
            }
            Layer = layer;
            LayerType = layerType;
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        /// <param name="angle"></param>
        /// <param name="layer"></param>
        public Image(
            string path,
            string name,
            long width,
            long height,
            long pointX,
            long pointY,
            long angle,
            int layer,
            string layerType)
        {
            Path = path;
            Name = name;
            SharedWidth = width;
            SharedHeight = height;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedAngle = angle;
            // Unlike the first constructor, the bytes are read from the file at path through
            // BitmapReader, and the decode that follows runs only if that read yields at least one
            // byte.
            HexBinary = BitmapReader.Instance.CreateBitmapBytes(path);
            if (0 < HexBinary.CountOrZero())
            {
                using (var ms = new MemoryStream(HexBinary))
                {
                    using (var decoded = new Bitmap(ms))
                        _image = new Bitmap(decoded);
                }
            }
            Layer = layer;
            LayerType = layerType;
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        /// <param name="angle"></param>
        /// <param name="layer"></param>
        public Image(
            int id,
            string path,
            string name,
            long width,
            long height,
            long pointX,
            long pointY,
            long angle,
            int layer,
            string layerType) : base(id)
        {
            // Same as the previous constructor except that the base constructor receives an
            // explicit id.
            Path = path;
            Name = name;
            SharedWidth = width;
            SharedHeight = height;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedAngle = angle;
            HexBinary = BitmapReader.Instance.CreateBitmapBytes(path);
            if (0 < HexBinary.CountOrZero())
            {
                using (var ms = new MemoryStream(HexBinary))
                {
                    using (var decoded = new Bitmap(ms))
                        _image = new Bitmap(decoded);
                }
            }
            Layer = layer;
            LayerType = layerType;
        }
        /// <summary>
        /// デストラクタです。
        /// </summary>
        ~Image()
        {
            // Runs Dispose so the GDI handles and bitmap are freed even if the owner never
            // disposed the object.
            Dispose();
        }
        /// <summary>
        /// 画像のパスを取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public string Path
        {
            // Path is excluded from protobuf, XML and data-contract serialization, so after
            // loading it is only set again if other code assigns it; the picture itself survives
            // through HexBinary.
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }
        /// <summary>
        /// アイテムタイプの区別方法を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.Image;
            }
        }
        /// <summary>
        /// アイテムタイプの区別方法を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.Image;
            }
        }
        /// <summary>
        /// <see cref="AbstractData"/>型のOBの範囲に使用する型を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType
        {
            get
            {
                return PCBObjectDRAreaType.Polygon;
            }
        }
        /// <summary>
        /// 編集操作に使用できるアイテムの対象を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes
        {
            get
            {
                return ItemHandleType.Image;
            }
        }
        /// <summary>
        /// オブジェクトの基点となるX座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get
            {
                return PointX;
            }
            set
            {
                PointX = value;
            }
        }
        /// <summary>
        /// オブジェクトの基点となるY座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get
            {
                return PointY;
            }
            set
            {
                PointY = value;
            }
        }
        /// <summary>
        /// オブジェクトの回転角度を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedAngle
        {
            get
            {
                return Angle;
            }
            set
            {
                // The angle is normalized here, so the constructors, Mirror and MirrorVertical all
                // store a normalized angle; setting Angle directly skips this step.
                Angle = Math.Instance.NormalizeAngle(value);
            }
        }
        /// <summary>
        /// 画像のパスを取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedImagePath
        {
            get
            {
                return Path;
            }
            set
            {
                Path = value;
            }
        }
        /// <summary>
        /// 画像の名前を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedImageName
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }
        /// <summary>
        /// BitmapImageを取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Bitmap SharedImage
        {
            get
            {
                // Lazy decode: after Release or after construction with empty bytes, the next read
                // rebuilds _image from HexBinary if any bytes are present.
                if (null == _image)
                {
                    if (0 < HexBinary.CountOrZero())
                    {
                        using (var ms = new MemoryStream(HexBinary))
                        {
                            using (var decoded = new Bitmap(ms))
                                _image = new Bitmap(decoded);
                        }
                    }
                }
                return _image;
            }
            set
            {
                // Release disposes the old bitmap and deletes all cached handles, so the handles
                // never describe a picture other than the current one.
                Release();
                if (null != value)
                {
                    // The caller keeps ownership of value; a copy is stored. HexBinary is left
                    // unchanged, so a later Release followed by a read decodes the bytes in
                    // HexBinary again.
                    _image = new Bitmap(value);
                }
            }
        }
        /// <summary>
        /// 有効な画像を保持できているかどうかを取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedImageEnable
        {
            get
            {
                // Reading SharedImage can trigger a decode, so this check may allocate a Bitmap.
                return null != SharedImage;
            }
        }
        /// <summary>
        /// 画像のサイズ(幅)を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedWidth
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }
        /// <summary>
        /// 画像のサイズ(高さ)を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedHeight
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }
        /// <summary>
        /// オブジェクトの座標設定動作のための始点XY座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointX
        {
            // The start point is the same base corner as SharedPointX and SharedPointY; setting
            // either pair moves the same fields.
            get
            {
                return PointX;
            }
            set
            {
                PointX = value;
            }
        }
        /// <summary>
        /// オブジェクトの座標設定動作のための始点XY座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointY
        {
            get
            {
                return PointY;
            }
            set
            {
                PointY = value;
            }
        }
        /// <summary>
        /// アイテム配置レイヤーを取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedLayer
        {
            get
            {
                return Layer;
            }
            set
            {
                Layer = value;
            }
        }
        /// <summary>
        /// <see cref="AbstractData"/>型のオブジェクトをクローンします。
        /// </summary>
        /// <param name="refreshID">IDの再発行を行うかどうかフラグです。</param>
        /// <returns><see cref="AbstractData"/>型のクローンです</returns>
        public override AbstractData Clone(bool refreshID)
        {
            // With refreshID false the clone keeps the same ID as this object.
            int id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            // The clone receives the same HexBinary array reference and no decoded bitmap or GDI
            // handles; it decodes its own Bitmap on first SharedImage read. Angle is copied as is,
            // already normalized.
            return new Image
            {
                BelongDataCore = BelongDataCore,
                ID = id,
                Path = Path,
                Name = Name,
                Width = Width,
                Height = Height,
                PointX = PointX,
                PointY = PointY,
                Angle = Angle,
                HexBinary = HexBinary,
                Layer = Layer,
                LayerType = LayerType
            };
        }
        /// <summary>
        /// オブジェクトの現在の矩形範囲を取得します。
        /// </summary>
        /// <returns>オブジェクトの現在の範囲を</returns>
        public override System.Drawing.RectangleLClass GetArea()
        {
            // The parameterless overload defers entirely to the base class and does not use
            // GetPoints.
            return base.GetArea();
        }
        /// <summary>
        /// 指定した配置レイヤーのクリアランスのベクトルを取得します。
        /// </summary>
        /// <param name="layer">配置レイヤーです。</param>
        /// <param name="clearance">クリアランス</param>
        /// <returns>空のベクトル</returns>
        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            // An image adds no clearance geometry, so an empty vector set is returned for every
            // layer and clearance.
            var _ = new Vectors();
            return _;
        }
        /// <summary>
        /// 指定した線分のクリアランスのベクトルを返します
        /// </summary>
        /// <param name="startX">始点x</param>
        /// <param name="startY">始点y</param>
        /// <param name="endX">終点x</param>
        /// <param name="endY">終点y</param>
        /// <param name="thickness">線分幅</param>
        /// <param name="clearance">クリアランス</param>
        /// <returns>空のベクトル</returns>
        public static Vectors GetClearanceVectors(long startX, long startY, long endX, long endY, long thickness, long clearance)
        {
            // Ignores all arguments and returns an empty vector set.
            var _ = new Vectors();
            return _;
        }
        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public override void Dispose()
        {
            // Image resources are freed before the base class disposes its own state.
            Release();
            base.Dispose();
        }
        /// <summary>
        /// 画像とキャッシュしたGDIハンドルを解放します。
        /// </summary>
        public void Release()
        {
            // Each handle is deleted only if one was created, then all three are reset to zero so
            // a second Release, for example from the finalizer after Dispose, deletes nothing
            // twice.
            if (IntPtr.Zero != _cachedHBitmap)
            {
                GDI32.DeleteObject(_cachedHBitmap);
            }
            if (IntPtr.Zero != _cachedHBitmapGray)
            {
                GDI32.DeleteObject(_cachedHBitmapGray);
            }
            if (IntPtr.Zero != _cachedHBitmapMono)
            {
                GDI32.DeleteObject(_cachedHBitmapMono);
            }
            _cachedHBitmap = IntPtr.Zero;
            _cachedHBitmapGray = IntPtr.Zero;
            _cachedHBitmapMono = IntPtr.Zero;
            _image?.Dispose();
            _image = null;
        }
        /// <summary>
        /// 画像のハンドルをキャッシュします。
        /// </summary>
        /// <returns>GDIハンドル</returns>
        public IntPtr GetCachedHBitmap()
        {
            if (IntPtr.Zero == _cachedHBitmap)
            {
                // The handle is created once from the current bitmap and stays owned by this
                // object until Release deletes it; there must be an image for this call to
                // succeed.
                _cachedHBitmap = SharedImage.GetHbitmap();
            }
            return _cachedHBitmap;
        }
        /// <summary>
        /// モノクロ化した画像のハンドルをキャッシュして取得する
        /// </summary>
        /// <param name="colorType"></param>
        /// <returns></returns>
        public IntPtr GetCachedHBitmap(ColorScaleType colorType)
        {
            switch (colorType)
            {
                // None and Color share the plain color handle.
                case ColorScaleType.None:
                case ColorScaleType.Color:
                    {
                        return GetCachedHBitmap();
                    }
                case ColorScaleType.Gray:
                    {
                        if (IntPtr.Zero == _cachedHBitmapGray)
                        {
                            // The converted copy is only needed to produce the handle; GetHbitmap
                            // creates a separate GDI bitmap, so disposing the copy leaves the
                            // cached handle valid.
                            using (var bitmap = SharedImage.Clone(colorType))
                            {
                                _cachedHBitmapGray = bitmap.GetHbitmap();
                            }
                        }
                        return _cachedHBitmapGray;
                    }
                case ColorScaleType.Monochrome:
                    {
                        if (IntPtr.Zero == _cachedHBitmapMono)
                        {
                            using (var bitmap = SharedImage.Clone(colorType))
                            {
                                _cachedHBitmapMono = bitmap.GetHbitmap();
                            }
                        }
                        return _cachedHBitmapMono;
                    }
            }
            // Any ColorScaleType value not listed above yields a zero handle and nothing is
            // cached.
            return IntPtr.Zero;
        }

        /// <summary>
        /// IC画像をスナップショットで生成した画像に置き換える。
        /// </summary>
        /// <param name="path">画像パス</param>
        /// <returns>変更に成功したかどうか</returns>
        public bool ChangeImageOrShowErrorMessage(string path)
        {
            try
            {
                // The file is read and decoded completely before any state changes, so a missing
                // file or undecodable data throws here and leaves the current image untouched.
                var hex = File.ReadAllBytes(path);
                using (var ms = new MemoryStream(hex))
                {
                    using var decoded = new Bitmap(ms);
                    var map = new Bitmap(decoded);
                    int bitmapWidth = map.Width;
                    int bitmapHeight = map.Height;

                    // Old handles and bitmap are released only after the new bitmap exists, since
                    // the cached handles were built from the old picture.
                    Release();

                    _image = map;
                    HexBinary = hex;
                    // The pixel counts are converted through UnitConverterD.Pixcel2Du, so the item
                    // size follows the new picture; the base corner and angle are kept.
                    Width = UnitConverterD.Pixcel2Du(bitmapWidth);
                    Height = UnitConverterD.Pixcel2Du(bitmapHeight);
                    Path = path;
                    // Name becomes the file name part of path, for example a path ending in the
                    // folder separator and chip.png gives chip.png.
                    Name = System.IO.Path.GetFileName(path);

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through ExceptionTool and turned into a false return
                // value.
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return false;
        }
        /// <summary>
        /// オブジェクトが有効であるかどうかを取得します。
        /// </summary>
        /// <returns>有効な場合はtrue</returns>
        public bool IsValidateObject()
        {
            // A zero width or height makes the item invalid; a negative width, as left by Mirror,
            // still counts as valid, so Width -100 with Height 50 returns true.
            return 0 != Width && 0 != Height;
        }
        /// <summary>
        /// オブジェクトの中心位置を取得します。
        /// </summary>
        /// <returns>オブジェクトの中心位置の座標構造体</returns>
        public override System.Drawing.PointL CenterPoint()
        {
            // This returns the base corner, which is also the first point of GetPoints, not the
            // middle of the four corners.
            return new System.Drawing.PointL(PointX, PointY);
        }
        /// <summary>
        /// オブジェクトの中心位置を取得します。
        /// </summary>
        /// <returns>オブジェクトの中心位置の座標クラス</returns>
        public override System.Drawing.PointLClass CenterPointClass()
        {
            return new System.Drawing.PointLClass(PointX, PointY);
        }
        /// <summary>
        /// オブジェクトの現在の矩形範囲を取得します。
        /// </summary>
        /// <param name="state">0:フレキシブルな画像回転　1:半固定の画像回転　2:固定の画像回転</param>
        /// <returns>オブジェクトの現在の範囲を</returns>
        public override RectangleLClass GetArea(AreaStates state)
        {
            // The state argument is not read; the result is built only from the four rotated
            // corners.
            var builder = new MaximalAreaBuilder();
            foreach (var point in GetPoints())
            {
                builder.AddPoint(point);
            }
            return builder.BuildClass();
        }
        /// <summary>
        /// オブジェクトを移動します。
        /// </summary>
        /// <param name="moveX">移動距離X</param>
        /// <param name="moveY">移動距離Y</param>
        public override void Move(long moveX, long moveY)
        {
            // The fields are changed directly, bypassing the PointX and PointY setters, so no
            // property-changed events are raised for the move.
            CachedMove(moveX, moveY);
            pointXField += moveX;
            pointYField += moveY;
        }
        /// <summary>
        /// オブジェクトを回転します。
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="excludeInnerObjects"></param>
        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            // Both the base corner and the angle are rotated about origin; width and height stay
            // as they are.
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle });
        }
        /// <summary>
        /// オブジェクトを回転します。
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="angle">角度</param>
        /// <param name="excludeInnerObjects"></param>
        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle }, angle);
        }
        /// <summary>
        /// オブジェクトを反転します。
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="excludeInnerObjects"></param>
        /// <param name="dontMirrorInnerLayers"></param>
        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            // Mirroring is represented by a negative width with the angle reflected, so the
            // corners from GetPoints lie on the other side of the base corner; mirroring twice
            // restores the original width.
            Width = -Width;
            SharedAngle = 0 - SharedAngle;
            // Only the base corner is mirrored by MirrorObject, because width and angle were
            // already adjusted above.
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
        }
        /// <summary>
        /// オブジェクトを反転します。
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="excludeInnerObjects"></param>
        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            Width = -Width;
            // The vertical variant reflects the angle against the constant 180000000000L instead
            // of zero and passes true to MirrorObject.
            SharedAngle = 180000000000L - SharedAngle;
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, true);
        }
        /// <summary>
        /// この画像の角の座標を取得します
        /// </summary>
        /// <returns></returns>
        public List<PointL> GetPoints()
        {
            var list = new List<PointL>();
            PointL start = new PointL(PointX, PointY);
            // Angle of the diagonal from the base corner to the opposite corner, added to the item
            // angle for the third point.
            long angle = Math.Instance.GetAngleOfRightAngledTriangle(pointXField, pointYField, pointXField + widthField, pointYField + heightField);
            // Length of that diagonal, used as the distance to the opposite corner.
            long dist = Math.Instance.Diagonal(pointXField, pointYField, pointXField + widthField, pointYField + heightField, true);
            list.Add(start);
            // Order is base corner, end of the width edge, opposite corner, then end of the height
            // edge, each measured from the base corner; the fields are read directly, so a
            // negative width places the second and third points on the mirrored side.
            list.Add(Math.Instance.GetPointOfRightAngledTriangle(pointXField, pointYField, widthField, angleField, false));
            list.Add(Math.Instance.GetPointOfRightAngledTriangle(pointXField, pointYField, dist, angleField + angle, false));
            // The height edge uses the item angle plus the constant 90000000000L, the same offset
            // that separates the width and height edges.
            list.Add(Math.Instance.GetPointOfRightAngledTriangle(pointXField, pointYField, heightField, angleField + 90000000000L, false));
            return list;
        }
        /// <summary>
        /// オブジェクトの配線始点となるクリアランスを取得します
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            // Images take part in no electrical clearance on any layer.
            return PCBElectricalClearanceType.None;
        }
        /// <summary>
        /// オブジェクトの同ネットでのクリアランスを取得します
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            // Images take part in no same-net clearance on any layer.
            return PCBSameNetClearanceType.None;
        }
        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="engine"></param>
        /// <param name="state"></param>
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            // The layer argument is not used; the engine receives this item and the draw state.
            engine.DrawImage(this, state);
        }
    }
}
