namespace Renrano.Data {
    using Renrano.Data.Extension;
    using Renrano.Data.Interface;
    using Renrano.Data.Serialize.Config;
    using Renrano.Data.Web;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// シンボル、フットプリント、デバイスの基底クラスです
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(Frame))]
    [KnownType(typeof(Frame))]
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    [XmlInclude(typeof(AbstractPin))]
    [KnownType(typeof(AbstractPin))]
    [XmlInclude(typeof(PowerPin))]
    [KnownType(typeof(PowerPin))]
    [XmlInclude(typeof(PortPin))]
    [KnownType(typeof(PortPin))]
    [XmlInclude(typeof(ConnectorPin))]
    [KnownType(typeof(ConnectorPin))]
    [XmlInclude(typeof(ProbePin))]
    [KnownType(typeof(ProbePin))]
    [XmlInclude(typeof(Pin))]
    [KnownType(typeof(Pin))]
    [XmlInclude(typeof(DevicePort))]
    [KnownType(typeof(DevicePort))]
    [XmlInclude(typeof(DeviceBlock))]
    [KnownType(typeof(DeviceBlock))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.partsdesign.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.partsdesign.example/2011", IsNullable = true)]
    [DataContract(Name = "AbstractEditData", Namespace = "http://schemas.partsdesign.example/2011")]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(73, typeof(Frame))]
    [ProtoBuf.ProtoInclude(74, typeof(Symbol))]
    [ProtoBuf.ProtoInclude(75, typeof(Library))]
    [ProtoBuf.ProtoInclude(76, typeof(AbstractPin))]
    [ProtoBuf.ProtoInclude(77, typeof(DeviceBlock))]
    public abstract class AbstractEditData : AbstractData {

        /// <summary>
        /// Shape 領域キャッシュ
        /// </summary>
        /// <remarks>
        /// Serialize 不要
        /// </remarks>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected System.Drawing.RectangleLClass _cachedGetArea_Shape_ExcludeAttribute;

        /// <summary>
        /// Coordinate 領域キャッシュ
        /// </summary>
        /// <remarks>
        /// Serialize 不要
        /// </remarks>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected System.Drawing.RectangleLClass _cachedGetArea_Coordinate_ExcludeAttribute;

        /// <summary>
        /// 一覧用ヘッダー
        /// </summary>
        /// <remarks>
        /// Serialize 不要
        /// </remarks>
        protected AbstractHeader _header;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string breathField;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string mirrorAngleTypeField;

        public abstract Web.AbstractHeader CreateHeader();

        public AbstractEditData(int id) : base(id) {
        }

        public AbstractEditData() {
        }

        protected virtual void AutoFitOfAttributeText(bool autoFit) {
            var needle = GetInnerAttributeText(ObjectType == Renrano.Type.ItemType.DeviceBlockItem ? Renrano.Type.DefinitionedAttribute.DeviceBlockName : Renrano.Type.DefinitionedAttribute.Reference);
            var others = GetInnerAttributeTexts().Except(new[] { needle });
            AutoFitAttributeText(needle, others, autoFit);
        }

        internal enum PinPointSide {
            Unknown = 0,
            LeftPinPoint = 1,
            TopPinPoint = 2,
            RightPinPoint = 3,
            BottomPinPoint = 4,
        }

        internal virtual PinPointSide GetPinPointSide() {
            var collection = SharedInnerObjects;
            if (collection is null)
                return PinPointSide.Unknown;

            var upper_pin_point = collection.GetObjects<PinPoint>().FirstOrDefault();
            if (upper_pin_point is null)
                return PinPointSide.Unknown;

            var pos = upper_pin_point.CenterPoint();
            var box = GetArea(AreaStates.CoordinateExcludeAttribute).GetCenterPoint();

            var x = box.X - pos.X;
            var y = box.Y - pos.Y;

            return System.Math.Abs(x) < System.Math.Abs(y)
                ? y > 0 ? PinPointSide.TopPinPoint : PinPointSide.BottomPinPoint
                : x > 0 ? PinPointSide.LeftPinPoint : PinPointSide.RightPinPoint;
        }

        internal enum SidePinFlags {
            LeftSidePinExists = 1,
            TopSidePinExists = 2,
            RightSidePinExists = 4,
            BottomSidePinExists = 8,
        }

        internal virtual SidePinFlags GetSidePinFlags() {
            var dirs = default(SidePinFlags);
            if (GetSidePins(SidePinFlags.LeftSidePinExists).Any())
                dirs |= SidePinFlags.LeftSidePinExists;
            if (GetSidePins(SidePinFlags.TopSidePinExists).Any())
                dirs |= SidePinFlags.TopSidePinExists;
            if (GetSidePins(SidePinFlags.RightSidePinExists).Any())
                dirs |= SidePinFlags.RightSidePinExists;
            if (GetSidePins(SidePinFlags.BottomSidePinExists).Any())
                dirs |= SidePinFlags.BottomSidePinExists;
            return dirs;
        }

        internal virtual IEnumerable<AbstractData> GetSidePins(SidePinFlags side) {
            var surely_box = GetArea(AreaStates.CoordinateExcludeAttributeAndPin);
            var barrier_box_left = surely_box.ToMargin(100);
            foreach (var item in SharedInnerObjects.GetObjects<Pin>()) {
                if (!item.SharedVisible)
                    continue;
                var pin_point = item.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                if (pin_point is null)
                    continue;
                switch (side) {
                    case SidePinFlags.LeftSidePinExists: {
                        if (surely_box.Left == pin_point.PointX) {
                            if (pin_point.PointY.ValidateRange(barrier_box_left.Top, barrier_box_left.Bottom) && !item.IsSamePinNoPinConnected())
                                yield return item;
                        }
                        else if (pin_point.PointX < surely_box.Left && !item.IsSamePinNoPinConnected())
                            yield return item;
                        break;
                    }
                    case SidePinFlags.TopSidePinExists: {
                        if (surely_box.Bottom == pin_point.PointY) {
                            if (pin_point.PointX.ValidateRange(barrier_box_left.Left, barrier_box_left.Right) && !item.IsSamePinNoPinConnected())
                                yield return item;
                        }
                        else if (surely_box.Bottom < pin_point.PointY && !item.IsSamePinNoPinConnected())
                            yield return item;
                        break;
                    }
                    case SidePinFlags.RightSidePinExists: {
                        if (surely_box.Right == pin_point.PointX) {
                            if (pin_point.PointY.ValidateRange(barrier_box_left.Top, barrier_box_left.Bottom) && !item.IsSamePinNoPinConnected())
                                yield return item;
                        }
                        else if (surely_box.Right < pin_point.PointX && !item.IsSamePinNoPinConnected())
                            yield return item;
                        break;
                    }
                    case SidePinFlags.BottomSidePinExists: {
                        if (surely_box.Top == pin_point.PointY) {
                            if (pin_point.PointX.ValidateRange(barrier_box_left.Left, barrier_box_left.Right) && !item.IsSamePinNoPinConnected())
                                yield return item;
                        }
                        else if (surely_box.Top > pin_point.PointY && !item.IsSamePinNoPinConnected())
                            yield return item;
                        break;
                    }
                    default:
                        throw new Renrano.Utility.InvalidOperationException("unknown SymbolShape");
                }
            }
        }

        internal virtual void AutoFitAttributeText(AttributeText needle, IEnumerable<AttributeText> attribute_texts, bool auto_fit) {
            if (!auto_fit)
                return;
            var attr_texts = attribute_texts.Except(new[] { needle });

            var dirs = GetSidePinFlags();

            var margin = AbstractConfig.GridRange.SelectedDu / 2;
            if (margin <= 1) {
                margin = Renrano.Utility.Converter.UnitConverterD.Mil2Du(10);
            }

            var symbol_box = GetArea(AreaStates.CoordinateExcludeAttributeAndPin);
            var pin_box = GetArea(AreaStates.CoordinateExcludeAttribute);
            if (needle != null) {
                var needle_size = needle.GetArea();

                var needle_width = CeilingToGrid(needle_size.Width, margin, false);
                var needle_height = CeilingToGrid(needle_size.Height, margin, false);
                if ((dirs & SidePinFlags.TopSidePinExists) == SidePinFlags.TopSidePinExists) {
                    needle.Angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(0);
                    needle.PointY = CeilingToGrid(symbol_box.Bottom, margin, true);
                    if ((dirs & SidePinFlags.RightSidePinExists) == SidePinFlags.RightSidePinExists) {
                        if (margin < pin_box.Right - symbol_box.Right) {
                            needle.PointX = FloorToGrid(pin_box.Right, margin, true);
                            needle_size = needle.GetArea();
                            foreach (AbstractData grid_floating_point in GetSidePins(SidePinFlags.RightSidePinExists)) {
                                if (needle_size.IntersectsWith(grid_floating_point.GetArea())) {
                                    needle.PointX = CeilingToGrid(pin_box.Right, margin, true);
                                    break;
                                }
                            }
                        } else
                            needle.PointX = CeilingToGrid(pin_box.Right, margin, true);
                    }
                    else
                        needle.PointX = CeilingToGrid(symbol_box.Right, margin, true);
                }
                else {
                    needle.Angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(0);
                    needle.PointX = CeilingToGrid(symbol_box.Left, margin, false);
                    needle.PointY = CeilingToGrid(symbol_box.Bottom, margin, false);
                }
                switch (needle.SharedAlign.ToBitType()) {
                    case Renrano.Type.Align.BitType.RightTop:
                    case Renrano.Type.Align.BitType.RightCenter:
                    case Renrano.Type.Align.BitType.RightBottom: {
                        needle.PointX += needle_width;
                        break;
                    }
                    case Renrano.Type.Align.BitType.MiddleTop:
                    case Renrano.Type.Align.BitType.MiddleCenter:
                    case Renrano.Type.Align.BitType.MiddleBottom: {
                        needle.PointX += needle_width / 2;
                        break;
                    }
                }
                switch (needle.SharedAlign.ToBitType()) {
                    case Renrano.Type.Align.BitType.LeftTop: {
                        break;
                    }
                    case Renrano.Type.Align.BitType.LeftBottom:
                    case Renrano.Type.Align.BitType.MiddleBottom:
                    case Renrano.Type.Align.BitType.RightBottom: {
                        needle.PointY += needle_height;
                        break;
                    }
                    case Renrano.Type.Align.BitType.LeftCenter:
                    case Renrano.Type.Align.BitType.MiddleCenter:
                    case Renrano.Type.Align.BitType.RightCenter: {
                        needle.PointY += needle_height / 2;
                        break;
                    }
                }
            }
            else {
                foreach (var item in SharedInnerObjects.GetObjects<AttributeText>()) {
                    if (Renrano.Type.DefinitionedAttribute.Reference.ToString().Equals(item.Attribute, StringComparison.CurrentCultureIgnoreCase)) {
                        needle = item;
                    }
                }
            }
            var first_attr_text = attr_texts.FirstOrDefault();
            if (first_attr_text == null)
                return;
            var width = first_attr_text.GetArea().Height;
            width = CeilingToGrid(width, margin, false);
            var cogme_head_point = default(System.Drawing.PointL);
            if ((dirs & SidePinFlags.BottomSidePinExists) == SidePinFlags.BottomSidePinExists) {
                cogme_head_point = new System.Drawing.PointL(CeilingToGrid(pin_box.Right, margin, true), CeilingToGrid(symbol_box.Bottom, margin, true) - width);
                if ((dirs & SidePinFlags.RightSidePinExists) == SidePinFlags.RightSidePinExists) {
                    if (margin < pin_box.Right - symbol_box.Right) {
                        cogme_head_point.X = FloorToGrid(pin_box.Right, margin, true);
                    }
                    if ((dirs & SidePinFlags.TopSidePinExists) == SidePinFlags.TopSidePinExists && needle != null) {
                        cogme_head_point.X = needle.PointX;
                        cogme_head_point.Y = needle.PointY - width;
                    }
                    var exists_overload_pin = false;
                    long moveable_bottom = long.MaxValue;
                    var attr_text_size = width * attr_texts.CountOrZero() + (cogme_head_point.X == FloorToGrid(pin_box.Right, margin, true) ? width / 2 : 0);
                    foreach (var item in GetSidePins(SidePinFlags.RightSidePinExists)) {
                        exists_overload_pin |= item.SharedPointY.ValidateRange(cogme_head_point.Y, cogme_head_point.Y - attr_text_size);
                        moveable_bottom = item.SharedPointY < moveable_bottom ? item.SharedPointY : moveable_bottom;
                    }
                    if (exists_overload_pin)
                        cogme_head_point.Y = FloorToGrid(moveable_bottom, margin, true);
                }
                else {
                    if ((dirs & SidePinFlags.TopSidePinExists) == SidePinFlags.TopSidePinExists && needle != null) {
                        cogme_head_point.X = needle.PointX;
                        cogme_head_point.Y = needle.PointY - width;
                    }
                }
            }
            else {
                cogme_head_point = GetLowerShapePoint();
            }

            var needers_y = 0;
            foreach (var attr_text in attr_texts) {

                if (!((ILinkedAttribute)attr_text).Visible)
                    continue;

                var size = attr_text.GetArea();
                var temp_width = CeilingToGrid(size.Width, margin, false);
                var temp_height = CeilingToGrid(size.Height, margin, false);

                attr_text.PointX = cogme_head_point.X;
                // pin のちょい下から
                attr_text.PointY = cogme_head_point.Y - temp_height * needers_y++;

                switch (attr_text.SharedAlign.ToBitType()) {
                    case Renrano.Type.Align.BitType.RightTop:
                    case Renrano.Type.Align.BitType.RightCenter:
                    case Renrano.Type.Align.BitType.RightBottom: {
                        attr_text.PointX += temp_width;
                        break;
                    }
                    case Renrano.Type.Align.BitType.MiddleTop:
                    case Renrano.Type.Align.BitType.MiddleCenter:
                    case Renrano.Type.Align.BitType.MiddleBottom: {
                        attr_text.PointX += temp_width / 2;
                        break;
                    }
                }
                switch (attr_text.SharedAlign.ToBitType()) {
                    case Renrano.Type.Align.BitType.LeftTop:
                    case Renrano.Type.Align.BitType.MiddleTop:
                    case Renrano.Type.Align.BitType.RightTop: {
                        attr_text.PointY -= temp_height;
                        break;
                    }
                    case Renrano.Type.Align.BitType.LeftCenter:
                    case Renrano.Type.Align.BitType.MiddleCenter:
                    case Renrano.Type.Align.BitType.RightCenter: {
                        attr_text.PointY -= temp_height / 2;
                        break;
                    }
                    case Renrano.Type.Align.BitType.RightBottom: {
                        break;
                    }
                }
                attr_text.Angle = 0;
            }

        }

        private System.Drawing.PointL GetLowerShapePoint() {
            var margin = AbstractConfig.GridRange.SelectedDu / 2;
            if (margin <= 1) {
                margin = Renrano.Utility.Converter.UnitConverterD.Mil2Du(10);
            }


            var _cached_coordinate_box = GetArea(AreaStates.CoordinateExcludeAttributeAndPin);
            var _cached_coordinate_margin = margin;
            var _cached_need_margin_x = CeilingToGrid(_cached_coordinate_box.Left, _cached_coordinate_margin, false);
            var _cached_need_margin_y = FloorToGrid(_cached_coordinate_box.Top, _cached_coordinate_margin, false);
            var origin_point = new System.Drawing.PointL(_cached_need_margin_x, _cached_need_margin_y);
            return origin_point;
        }

        internal virtual void AutoFitOfAttributeText(AttributeText needle) {
            if (needle is null)
                return;
            var is_reference_attr = Renrano.Type.DefinitionedAttribute.Reference.ToString().Equals(needle.Attribute, StringComparison.CurrentCultureIgnoreCase);
            if (is_reference_attr) {
                AutoFitAttributeText(needle, new AttributeText[0], true);
                return;
            }
            var other_attr_texts = SharedInnerObjects.GetObjects<AttributeText>().ToList();
            var lower_shape_point = GetLowerShapePoint();
            var exclude_searched_attr_text = other_attr_texts.Where(a => IsMappableAttributeText(needle, lower_shape_point, a)).ToList();
            // マッピング可能であるかどうか 
            var (mappingable, point, need_align) = FindNearestAttributeText(exclude_searched_attr_text);
            if (!mappingable) {
                AutoFitAttributeText(null, new AttributeText[] { needle }, true);
                return;
            }
            var margin = AbstractConfig.GridRange.SelectedDu / 2;
            if (margin <= 1) {
                margin = Renrano.Utility.Converter.UnitConverterD.Mil2Du(10);
            }
            var needle_size = needle.GetArea();
            var needle_height = CeilingToGrid(needle_size.Height, margin, false);
            if (needle_height != 0) {
                // 重複判定を行う
                var exclude_overrword = exclude_searched_attr_text.Select(p => p.CenterPoint()).ToList();
                for (int i = 0; i <= exclude_overrword.Count; i++) {
                    point.Y -= needle_height;
                    if (exclude_overrword.Contains(point))
                        continue;
                    break;
                }
            }
            needle.Align = need_align;
            needle.PointX = point.X;
            needle.PointY = point.Y;
            var symbol_box = GetArea(AreaStates.CoordinateExcludeAttributeAndPin);
            if (symbol_box.Right < needle.PointX) {
                var box = needle.GetArea();
                var exists_right_pin = false;
                long moveable_bottom = long.MaxValue;
                foreach (AbstractData grid_floating_point in GetSidePins(SidePinFlags.RightSidePinExists)) {
                    if (box.IntersectsWith(grid_floating_point.GetArea()))
                        exists_right_pin = true;
                    moveable_bottom = grid_floating_point.SharedPointY < moveable_bottom ? grid_floating_point.SharedPointY : moveable_bottom;
                }
                if (exists_right_pin) {
                    needle.PointY = moveable_bottom - margin;
                    if (needle.Align.ToStringOrEmpty().Contains("Center"))
                        needle.PointY -= (needle_height / 2);
                    if (needle.Align.ToStringOrEmpty().Contains("Bottom"))
                        needle.PointY -= needle_height;
                }
            }
        }

        private (bool, System.Drawing.PointL, string) FindNearestAttributeText(List<AttributeText> attr_texts) {
            var mappingable = false;
            var point = new System.Drawing.PointL(long.MaxValue, long.MaxValue);
            var need_align = Renrano.Type.Align.LeftTop.ToString();
            long magry_tmp = 0;
            var center_point = CenterPoint();
            foreach (var item in attr_texts) {
                var permit_magry = Renrano.Utility.Extension.Long_.Floor(Renrano.Utility.Calc.GetDistance.PointToPoint(center_point, item.CenterPoint()));
                if ((!mappingable || permit_magry < magry_tmp)) {
                    magry_tmp = permit_magry;
                    point.X = item.PointX;
                    point.Y = item.PointY;
                    need_align = item.Align;
                    mappingable = true;
                }
            }
            return (mappingable, point, need_align);
        }

        private bool IsMappableAttributeText(AttributeText needle, System.Drawing.PointL lower_shape_point, AttributeText candidate) {
            if (ReferenceEquals(candidate, needle))
                return false;
            if (!((ILinkedAttribute)candidate).Visible)
                return false;
            if (Renrano.Type.DefinitionedAttribute.Reference.ToString().Equals(candidate.Attribute, StringComparison.CurrentCultureIgnoreCase))
                return false;
            if (lower_shape_point.Y < candidate.PointY)
                return false;
            return true;
        }

        public AttributeText GetInnerAttributeText(Renrano.Type.DefinitionedAttribute attr) {
            return GetInnerAttributeText(attr.ToStringOrEmpty());
        }

        /// <summary>
        /// 文字列で指定されたインナーオブジェクトのうち、最も先頭にみつかった属性値を返します
        /// </summary>
        public AttributeText GetInnerAttributeText(string attr) {
            foreach (var item in SharedInnerObjects.AttributeTextIDs) {
                var tmp = SharedInnerObjects[item] as AttributeText;
                if (tmp.Attribute == attr)
                    return tmp;
            }
            return null;
        }

        public IEnumerable<AttributeText> GetInnerAttributeTexts() {
            foreach (var item in SharedInnerObjects.AttributeTextIDs) {
                yield return SharedInnerObjects[item] as AttributeText;
            }
        }

        /// <summary>
        /// Simbol と Footprint はアライメントを作る時など、コンポーネントを生成するときに固有の属性を受け継ぎたい時があります
        /// </summary>
        /// <param name="from_attribute_texts"></param>
        public void CopyFromAttributeTexts(IEnumerable<AttributeText> from_attribute_texts) {
            var from_attr_texts = from_attribute_texts.ToArray();
            var from_attribute_names = from_attr_texts.Select(a => a.Attribute).ToArray();
            var to_attribute_names_hashset = GetInnerAttributeTexts().Select(a => a.Attribute).ToHashSet();
            var remove_attribute_names = from_attribute_names.Where(a => to_attribute_names_hashset.Contains(a)).ToHashSet();
            var remove_targets = GetInnerAttributeTexts().Where(a => remove_attribute_names.Contains(a.Attribute)).Select(p => p.ID).ToArray();
            for (int i = 0; i < remove_targets.Length; i++) {
                var target = remove_targets[i];
                SharedInnerObjects.Remove(target);
            }

            foreach (var item in from_attr_texts.Select(a => a.Clone(true))) {
                SharedInnerObjects.Add(item);
            }
        }

        /// <summary>
        /// AttributeText 属性を、引数で指定された Env で登録します。
        /// </summary>
        public virtual bool AddInnerAttributeText(string name, string value, bool visible, AbstractModeSetting env = null) {
            if (env is null)
                env = new TextModeSetting();
            var attrText = new AttributeText(name, value, env.SharedFont, env.SharedFontSize, 0, env.SharedIsBold, env.SharedIsItalic, env.SharedIsUnderline, false, visible,
                0, 0, 0, env.SharedAlign);
            AutoFitOfAttributeText(attrText);
            SharedInnerObjects.Add(attrText);
            return true;
        }

        /// <summary>
        /// 指定された属性がある場合は内容の変更を行い、ない場合は新規登録を行います。
        /// 変更の場合は、Env は現在のスタイル他を引き継ぎます。
        /// </summary>
        public virtual bool AddSpiceInnerAttributeText(string name, string value, bool visible, AbstractModeSetting env = null) {
            var tmp = GetInnerAttributeText(name);
            if (tmp != null) {
                tmp.Visible = visible;
                tmp.Content = value;
            }
            else
                return AddInnerAttributeText(name, value, visible, env);
            return true;
        }

        /// <summary>
        /// names に含まれる名前の属性値を削除します。
        /// </summary>
        public virtual void RemoveSpiceInnerAttributeText(IEnumerable<string> names) {
            var remove_attr_names = new HashSet<string>(names);
            var remove_targets = SharedInnerObjects.AttributeTextIDs.Select(a => SharedInnerObjects[a] as AttributeText).Where(a => remove_attr_names.Contains(a?.Attribute ?? string.Empty)).ToArray();

            foreach (var target in remove_targets) {
                SharedInnerObjects.Remove(target);
            }
        }



        /// <summary>
        /// 現時点の角度 ShareMirrorAngleType と理想の角度 angletype の差分を埋めるアクションを求める
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="angletype"></param>
        public virtual void RepairAngle(System.Drawing.PointL origin, Renrano.Type.MirrorAngleType angletype) {
            #region SPAGETTI
            if (angletype is null) return;
            Renrano.Type.MirrorAngleType next_do;
            do {
                var now_angle = SharedMirrorAngleType;
                next_do = now_angle;
                switch (next_do.GetNextDo(angletype)) {
                    case Utility.Extension.MirrorAngleType_.MirrorAngleAction.Mirror: {
                        Mirror(origin);
                        break;
                    }
                    case Utility.Extension.MirrorAngleType_.MirrorAngleAction.RotateLeft90Degree: {
                        Rotate(origin);
                        break;
                    }
                    default: return;
                }
            } while (!ReferenceEquals(next_do, SharedMirrorAngleType));
            #endregion
        }

        [return: System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        private static long CeilingToGrid(long a, long b, bool c = false) {
            var left_under_lower_near_grid = RoundToGrid(a - 100, b, true);
            var target = RoundToGrid(a + 100, b, false);
            if (left_under_lower_near_grid == target) {
                if (c) {
                    return left_under_lower_near_grid + b;
                }
                else {
                    return left_under_lower_near_grid;
                }
            }
            if (c) {
                return RoundToGrid(a + 1, b, true);
            }
            return RoundToGrid(a, b, true);
        }

        [return: System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        private static long FloorToGrid(long a, long b, bool c = false) {
            var left_upper_near_grid = RoundToGrid(a - 100, b, true);
            var target = RoundToGrid(a + 100, b, false);
            if (left_upper_near_grid == target) {
                if (c)
                    return left_upper_near_grid - b;
                else
                    return left_upper_near_grid;
            }
            if (c) {
                return RoundToGrid(a - 1, b, false);
            }
            return RoundToGrid(a, b, false);
        }

        private static long RoundToGrid(long a, long b, bool c) {
            if (b < 2) {
                return a;
            }
            if (c) {
                if (a < 0) {
                    return a / b * b;
                }
                return (a + b - 1) / b * b;
            }
            if (a < 0) {
                return (a - b + 1) / b * b;
            }
            return a / b * b;
        }

        /// <summary>子供要素の AreaState を更新するのを止める</summary>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
            if (propertyName == "InnerObjects" && SharedInnerObjects != null) {
                SharedInnerObjects.AddValue -= new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectAdded);
                SharedInnerObjects.RemoveValue -= new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectRemoved);
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if (propertyName == "InnerObjects" || propertyName == "innerObjectsField") {
                if (SharedInnerObjects != null) {
                    SharedInnerObjects.AddValue -= new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectAdded);
                    SharedInnerObjects.RemoveValue -= new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectRemoved);
                    SharedInnerObjects.AddValue += new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectAdded);
                    SharedInnerObjects.RemoveValue += new DataDictionary.DataDictionaryEventDelegate(OnInnerObjectRemoved);
                    foreach (var item in SharedInnerObjects.Objects) {
                        item.Parent = this as Interface.IAbstractCollection;
                    }
                    OnVisualObjectSizeChanged();
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                }
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        private void OnInnerObjectAdded(AbstractData a) {
            a.Parent = this as Interface.IAbstractCollection;
            OnVisualObjectSizeChanged();
            OnVisualPositionChanged();
            OnVisualDrawingChanged();
        }

        private void OnInnerObjectRemoved(AbstractData a) {
            if (!ReferenceEquals(a.Parent, this))
                return;
            a.Parent = null;
            OnVisualObjectSizeChanged();
            OnVisualPositionChanged();
            OnVisualDrawingChanged();
        }

        protected override void RecalcArea() {
            if (this.SharedInnerObjects is null)
                return;
            _cachedGetArea_Coordinate = SharedInnerObjects.GetArea(AreaStates.Coordinate);
            _cachedGetArea_Shape = SharedInnerObjects.GetArea(AreaStates.Shape);
            _cachedGetArea_Coordinate_ExcludeAttribute = SharedInnerObjects.GetArea(AreaStates.CoordinateExcludeAttribute);
            _cachedGetArea_Shape_ExcludeAttribute = SharedInnerObjects.GetArea(AreaStates.ShapeExcludeAttribute);
        }



        #region QPROJECT

        public System.Drawing.RectangleLClass GetJustShapeArea() {
            var a = GetType();
            return _cachedGetArea_Coordinate_ExcludeAttribute;
        }

        public void SetJustShapeArea(System.Drawing.RectangleLClass bx) {
            _cachedGetArea_Shape_ExcludeAttribute = bx;
        }
        #endregion
        #region Mutation-related method
        public override System.Drawing.RectangleLClass GetArea(AreaStates state) {
            return GetArea(state, 1d);
        }

        public override System.Drawing.RectangleLClass GetArea(AreaStates state, double scale) {
            if (_doRecalcArea) {
                _doRecalcArea = false;
                RecalcArea();
            }

            switch (state & (AreaStates.ShapeExcludeAttribute | AreaStates.CoordinateExcludeAttribute)) {
                case AreaStates.ShapeExcludeAttribute: {
                    return _cachedGetArea_Shape_ExcludeAttribute ?? new System.Drawing.RectangleLClass();
                }
                case AreaStates.Shape: {
                    return _cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
                }
                case AreaStates.Coordinate: {
                    return _cachedGetArea_Coordinate ?? new System.Drawing.RectangleLClass();
                }
                case AreaStates.CoordinateExcludeAttribute: {
                    return _cachedGetArea_Coordinate_ExcludeAttribute ?? new System.Drawing.RectangleLClass();
                }
                default: {
                    return _cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
                }
            }
        }

        public override void CachedMirror(System.Drawing.PointL origin) {
            base.CachedMirror(origin);
            #region SPAGETTI
            if (!this._doRecalcArea) {
                var rect_coordinate = (System.Drawing.RectangleL)_cachedGetArea_Coordinate_ExcludeAttribute;
                var location_coordinate = rect_coordinate.Location;
                location_coordinate = Utility.Math.Instance.GetMirroredPoint(origin, location_coordinate.X + rect_coordinate.Width, location_coordinate.Y);
                rect_coordinate.Location = location_coordinate;
                _cachedGetArea_Coordinate_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_coordinate;
                var rect_shape = (System.Drawing.RectangleL)_cachedGetArea_Shape_ExcludeAttribute;
                var location_shape = rect_shape.Location;
                location_shape = Utility.Math.Instance.GetMirroredPoint(origin, location_shape.X + rect_shape.Width, location_shape.Y);
                rect_shape.Location = location_shape;
                _cachedGetArea_Shape_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_shape;
            }
            #endregion
        }

        public override void CachedMirrorVertical(System.Drawing.PointL origin) {
            base.CachedMirrorVertical(origin);
            #region SPAGETTI
            if (!this._doRecalcArea) {
                var rect_coordinate = (System.Drawing.RectangleL)_cachedGetArea_Coordinate_ExcludeAttribute;
                var location_coordinate = rect_coordinate.Location;
                location_coordinate = Utility.Math.Instance.GetMirroredPointVertical(origin, location_coordinate.X, location_coordinate.Y + rect_coordinate.Height);
                rect_coordinate.Location = location_coordinate;
                _cachedGetArea_Coordinate_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_coordinate;
                var rect_shape = (System.Drawing.RectangleL)_cachedGetArea_Shape_ExcludeAttribute;
                var location_shape = rect_shape.Location;
                location_shape = Utility.Math.Instance.GetMirroredPointVertical(origin, location_shape.X, location_shape.Y + rect_shape.Height);
                rect_shape.Location = location_shape;
                _cachedGetArea_Shape_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_shape;
            }
            #endregion
        }

        public override void CachedMove(long moveX, long moveY) {
            base.CachedMove(moveX, moveY);
            #region SPAGETTI
            if (!this._doRecalcArea) {
                var rect_coordinate = (System.Drawing.RectangleL)this._cachedGetArea_Coordinate_ExcludeAttribute;
                var location_coordinate = rect_coordinate.Location;
                location_coordinate.X += moveX;
                location_coordinate.Y += moveY;
                rect_coordinate.Location = location_coordinate;
                this._cachedGetArea_Coordinate_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_coordinate;
                var rect_shape = (System.Drawing.RectangleL)this._cachedGetArea_Shape_ExcludeAttribute;
                var location_shape = rect_shape.Location;
                location_shape.X += moveX;
                location_shape.Y += moveY;
                rect_shape.Location = location_shape;
                this._cachedGetArea_Shape_ExcludeAttribute = (System.Drawing.RectangleLClass)rect_shape;
            }
            #endregion
        }

        public override void CachedRotate(System.Drawing.PointL origin) {
            if (!this._doRecalcArea) {
                this._doRecalcArea = true;
            }
        }
        #endregion

        #region EntityData-Base Imp

        /// <returns>整数化作業で、エリアの変更をしていた場合はtrue</returns>
        public override bool CosmeOutOfAlignmentPos(bool recursive = true) {
            var boolean = false;
            var point_x = _cosme_du_pos(this.SharedPointX, 10000);
            var point_y = _cosme_du_pos(this.SharedPointY, 10000);
            if (point_x != this.SharedPointX || point_y != this.SharedPointY) {
                this.SharedPointX = point_x;
                this.SharedPointY = point_y;
                boolean = true;
            }
            if (recursive && this.SharedInnerObjects != null) {
                foreach (var item in this.SharedInnerObjects.Objects) {
                    boolean |= item.CosmeOutOfAlignmentPos(recursive);
                }
            }
            return boolean;
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Web.AbstractHeader Header {
            get {
                return _header ?? (_header = CreateHeader());
            }
            set {
                _header = value;
            }
        }

        public virtual void Save() {
            Save(Data.IO.Parts.DefaultIO);
        }

        public virtual void Save(IPartsIO io) {
            var header_as_component = (Web.EntityPartsBase)Header;
            var fuck_hash = CreateHash();
            header_as_component.EntityHash.FirstHash = fuck_hash.v1.Split('=')[1];
            header_as_component.EntityHash.SecondHash = fuck_hash.v2.Split('=')[1];
            header_as_component.RemoveMetaValue(Renrano.Data.Web.Meta.Types.autobackups);
            var temporary_memory_attr = header_as_component as Web.Symbol;
            if (temporary_memory_attr != null) {
                temporary_memory_attr.Attributes.Clear();
                foreach (int r in SharedInnerObjects.AttributeTextIDs) {
                    var temp = SharedInnerObjects[r] as AttributeText;
                    if (temp != null) {
                        temporary_memory_attr.Attributes.Add(new Web.AttributeAssign() { AttributeName = temp.Attribute, Value = temp.Content, Visible = temp.Visible });
                    }
                }
            }
            var dispose_list = new List<IDisposable>();
            var cb = new Utility.CSharp.CallbackSection(() => {
                foreach (var item in dispose_list)
                    item.SafeDispose(false);
            });
            var temporary_memory = Utility.Cache.TemporaryMemoryStore.CreateByFeeling(this);
            dispose_list.Add(temporary_memory);

            using (var stream = temporary_memory.CreateStreamWriter())
                SerializeXml(stream);
            var more_deep_files = new List<Data.Interface.IpartsIO_ExModel>();
            if (this.SettingModels != null) {
                foreach (var item in this.SettingModels) {
                    var key = item.Key;
                    var tmp = Utility.Cache.TemporaryMemoryStore.CreateByFeeling(item.Value);
                    using (var stream_writer = tmp.CreateStreamWriter())
                        new ModelWriter(stream_writer, item.Value);
                    more_deep_files.Add(new Data.Interface.IpartsIO_ExModel() { file_name = $"{key}.dat", body = tmp });
                }
            }


            using (var csec = cb) {
                if (io.Save(header_as_component, null, temporary_memory, more_deep_files.ToArray()) != null) {
                    Path = header_as_component.Path;
                    Name = header_as_component.Name;
                }
            }

        }

        public virtual void Delete() {
            Data.IO.Parts.DefaultIO.Delete(Header);
        }
        #endregion

        [ProtoBuf.ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField != null)) {
                    if ((pathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("Path", this);
                        this.pathField = value;
                        OnAfterPropertyChanged("Path", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    OnAfterPropertyChanged("Path", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(2)]
        [XmlElement(Order = 1)]
        [DataMember]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != null)) {
                    if ((nameField.Equals(value) != true)) {
                        OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        OnAfterPropertyChanged("Name", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(3)]
        [XmlElement(Order = 2)]
        [DataMember]
        public virtual string Breath {
            get {
                return this.breathField;
            }
            set {
                if ((this.breathField != null)) {
                    if ((breathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("Breath", this);
                        this.breathField = value;
                        OnAfterPropertyChanged("Breath", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("Breath", this);
                    this.breathField = value;
                    OnAfterPropertyChanged("Breath", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(4)]
        [XmlElement(Order = 3)]
        [DataMember]
        public virtual string MirrorAngleType {
            get {
                return this.mirrorAngleTypeField;
            }
            set {
                if ((this.mirrorAngleTypeField != null)) {
                    if ((mirrorAngleTypeField.Equals(value) != true)) {
                        OnBeforePropertyChanged("MirrorAngleType", this);
                        this.mirrorAngleTypeField = value;
                        OnAfterPropertyChanged("MirrorAngleType", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("MirrorAngleType", this);
                    this.mirrorAngleTypeField = value;
                    OnAfterPropertyChanged("MirrorAngleType", this);
                }
            }
        }
    }
}
