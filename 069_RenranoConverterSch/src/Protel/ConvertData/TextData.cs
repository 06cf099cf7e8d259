/*
 * Holds one Protel text or text-frame record and turns it into drawing objects for
 * Renrano.Converter.Deep. SetDatas walks the child properties of a parsed record and matches each
 * child's encoded type name against known keys, storing coordinates, colours, font code, rotation,
 * alignment and flags. Values that fail to parse, and unknown keys, are reported to the shared
 * CommandCheck instance. After the walk it adjusts positions and alignment depending on the record
 * kind. ToObjects then builds a Text object, styled through the font looked up by FontID, and adds
 * the objects of a RectangleData spanning Location to Corner when a border is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Runtime.Serialization;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 絶対座標での文字列表現とその編集パラメータを表現
    /// </summary>
    [DataContract(Name = "TextData")]
    public class TextData : AbstractGeometryData
    {
        #region-----メンバ変数-----

        /// <summary>
        /// 文字列で参照すべきフォントのコード
        /// </summary>
        private string fontID;

        /// <summary>
        /// 描画する文字列
        /// </summary>
        private string content;

        /// <summary>
        /// 線の色
        /// </summary>
        private uint color;

        /// <summary>
        /// 塗りつぶしの色
        /// </summary>
        private uint filledColor;

        /// <summary>
        /// 文字列の色
        /// </summary>
        private uint textColor;

        /// <summary>
        /// 線幅
        /// </summary>
        private double lineWidth;

        /// <summary>
        /// 塗りつぶすかどうか
        /// </summary>
        private bool filled;

        /// <summary>
        /// 文字列の角度
        /// </summary>
        private uint angle;

        /// <summary>
        /// 配置
        /// </summary>
        private int align;

        private bool mirrored;

        /// <summary>
        /// 枠を表示するかどうか
        /// </summary>
        private bool showBorder;

        /// <summary>
        /// 文字列の位置
        /// </summary>
        private PointData textLocation;

        /// <summary>
        /// 文字列の始点の絶対座標
        /// </summary>
        private PointData location;

        /// <summary>
        /// 枠の終点
        /// </summary>
        private PointData corner;

        #endregion-----メンバ変数-----

        #region-----publicメソッド-----

        /// <summary>
        /// ProtelのBinaryData(文字列のみテキストプロパティ)から、テキストパラメータの初期化
        /// </summary>
        /// <param name="data">Protelのバイナリデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A record with no property list, or with only one entry, sets nothing in this walk,
            // but the record-specific adjustments further down still run.
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (ParsecData childData in data.Propertys)
                    {
                        // Child entries that carry the same record as the parent are skipped, so
                        // only the parent's own properties are read here.
                        if (data.GetRecord() != childData.GetRecord())
                        {
                            string type = childData.GetTypeName();
                            // Coordinates arrive as whole and fractional parts under separate
                            // keys, and each part is stored on its own field of the PointData,
                            // which later hands out the coordinate through GetPointX and
                            // GetPointY.
                            if (string.Equals(type, StringHelper.EncodeString(Str.Location_X)))
                            {
                                TextLocation.X = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Location_X_Frac)))
                            {
                                TextLocation.X_Frac = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Location_Y)))
                            {
                                TextLocation.Y = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Location_Y_Frac)))
                            {
                                TextLocation.Y_Frac = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Corner_X)))
                            {
                                Corner.X = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Corner_X_Frac)))
                            {
                                Corner.X_Frac = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Corner_Y)))
                            {
                                Corner.Y = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Corner_Y_Frac)))
                            {
                                Corner.Y_Frac = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.FontID)))
                            {
                                // The font code is kept as the raw string and resolved to a
                                // FontData only in ToObjects.
                                FontID = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.LineWidth)))
                            {
                                // Line width must be an integer string; a value such as "1.5"
                                // fails TryParse and is reported, and the previous width stays.
                                int temp;
                                if (int.TryParse(childData.Data, out temp))
                                {
                                    LineWidth = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.TextColor)))
                            {
                                // Colours are parsed as unsigned integers and passed through
                                // ColorHelper.ToColor before storing; a negative or non-numeric
                                // string is reported and the colour stays unchanged.
                                uint temp;
                                if (uint.TryParse(childData.Data, out temp))
                                {
                                    TextColor = ColorHelper.ToColor(temp);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.FilledColor)))
                            {
                                uint temp;
                                if (uint.TryParse(childData.Data, out temp))
                                {
                                    FilledColor = ColorHelper.ToColor(temp);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.LineColor)))
                            {
                                uint temp;
                                if (uint.TryParse(childData.Data, out temp))
                                {
                                    // The line colour feeds the border rectangle and, for plain
                                    // text records, is also copied into the text colour below.
                                    Color = ColorHelper.ToColor(temp);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Rotate)))
                            {
                                // Rotation is stored as a raw count; ToObjects multiplies it by
                                // 90, so it is read as quarter turns.
                                uint temp;
                                if (uint.TryParse(childData.Data, out temp))
                                {
                                    Angle = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Horz)))
                            {
                                // Horizontal and vertical justification both write Align, so
                                // whichever key appears later in the property list decides the
                                // value used below.
                                int temp;
                                if (int.TryParse(childData.Data, out temp))
                                {
                                    Align = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Vert)))
                            {
                                int temp;
                                if (int.TryParse(childData.Data, out temp))
                                {
                                    Align = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Text)))
                            {
                                // Content keeps the raw string; it is encoded only when copied
                                // into the Text object in ToObjects.
                                Content = childData.Data;
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.Align)) ||
                                string.Equals(type, StringHelper.EncodeString(Str.Align_2)))
                            {
                                // 使ってないやつ
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.IsSolid)))
                            {
                                // The flag becomes true only when the value equals the encoded
                                // true string exactly under an ordinal comparison; any other value
                                // leaves it false.
                                Filled = (string.Equals(childData.Data, StringHelper.EncodeString(BinaryString.True)));
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.ShowBorder)))
                            {
                                ShowBorder = (string.Equals(childData.Data, StringHelper.EncodeString(BinaryString.True)));
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.OwnerMode)))
                            {
                                int temp;
                                if (int.TryParse(childData.Data, out temp))
                                {
                                    // Owner display mode and owner part ID go to properties of the
                                    // base class, spelled as they stand.
                                    OwernerDisplayMode = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(type, StringHelper.EncodeString(Str.OwnerPartID)))
                            {
                                int temp;
                                if (int.TryParse(childData.Data, out temp))
                                {
                                    OwernerPartID = temp;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                                }
                            }
                            else
                            {
                                // Unknown keys are reported with the parent's record, whereas the
                                // parse failures above are reported with its type name.
                                CommandCheck.Instance.SetErrorCommand(childData, data.GetRecord());
                            }
                        }
                    }
                }
            }

            // Records of these two kinds are treated as framed text: the box corner read from the
            // properties moves the text anchor.
            if (string.Equals(data.GetRecord(), StringHelper.EncodeString(Str.SchImplementationListGUID)) ||
                string.Equals(data.GetRecord(), StringHelper.EncodeString(Str.Implementation)))
            {
                // Location keeps the original anchor before TextLocation is moved below; ToObjects
                // uses it as the border's start point, so this copy must come first.
                Location.SetPointX(TextLocation.GetPointX());
                Location.SetPointY(TextLocation.GetPointY());
                // Align 1 becomes 6 and leaves the X anchor where it was, at the value also saved
                // in Location.
                if (Align == 1)
                {
                    Align = 6;
                }
                else if (Align == 2)
                {
                    // Align 2 becomes 8 and moves X to the corner's X.
                    Align = 8;
                    TextLocation.SetPointX(Corner.GetPointX());
                }
                else
                {
                    // Any other value, including 0 when no justification key was read, becomes 7
                    // and centres X: with TextLocation.X 100 and Corner.X 300 the new X is 200.
                    Align = 7;
                    TextLocation.SetPointX((Corner.GetPointX() + TextLocation.GetPointX()) / 2.0);
                }
                // In all three cases Y is moved to the corner's Y.
                TextLocation.SetPointY(Corner.GetPointY());
            }
            else if (string.Equals(data.GetRecord(), StringHelper.EncodeString(Str.Text)))
            {
                // For plain text records the colour read from the line-colour key becomes the text
                // colour, replacing any value read from the text-colour key.
                TextColor = Color;
            }
        }

        /// <summary>
        /// Renrano.Converter.Deepのオブジェクトリストにデータ変換
        /// </summary>
        /// <returns>Renrano.Converter.Deepオブジェクトリスト</returns>
        public override List<AbstractData> ToObjects()
        {
            // The list stays empty when Content is null or empty, so such a record produces
            // neither text nor border.
            var list = new List<AbstractData>();

            if (!string.IsNullOrEmpty(Content))
            {
                Text temp = new Text();
                // The font is fetched from the shared ProtelFileHelper by FontID and later applies
                // its own settings to the Text object.
                FontData font = ProtelFileHelper.Instance.GetFont(FontID);

                // Each coordinate goes through Inch2Du and the result is then divided by 100.
                temp.PointX = UnitConverterD.Inch2Du(TextLocation.GetPointX()) / 100;
                temp.PointY = UnitConverterD.Inch2Du(TextLocation.GetPointY()) / 100;
                temp.Content = (StringHelper.EncodeString(Content));

                // Adding 0xff000000 fills the top byte, the alpha byte in ARGB order, when the
                // stored colour has it clear: 0x0000FF becomes 0xFF0000FF.
                temp.Color = TextColor + 0xff000000u;
                // Angle counts quarter turns, so Angle 3 gives 270 degrees before conversion by
                // Degree2Du.
                temp.SharedAngle = UnitConverterD.Degree2Du((double)(Angle * 90u));
                // Align is turned into its decimal string and parsed as an ALIGN; Enum.Parse
                // accepts numeric strings, so 7 maps to the member with value 7, and a number with
                // no named member still parses to that raw value.
                temp.SharedAlign = AlignTypeHelper.ToAlign((ALIGN)Enum.Parse(typeof(ALIGN), Align.ToString()));

                // Font settings are applied only after position, content, colour, angle and
                // alignment have been set on the Text object.
                font.SetDatasToText(temp);
                list.Add(temp);

                // The border is emitted only alongside non-empty text, never on its own.
                if (ShowBorder)
                {
                    RectangleData rectangle = new RectangleData();
                    rectangle.LineWidth = LineWidth;
                    rectangle.FilledColor = FilledColor;
                    rectangle.LineColor = Color;

                    // The rectangle spans from the saved original anchor to the box corner.
                    rectangle.StartPoint = Location;
                    rectangle.EndPoint = Corner;

                    rectangle.Filled = Filled;
                    // The rectangle's own conversion produces the border objects, which are
                    // appended after the text.
                    list.AddRange(rectangle.ToObjects());
                }
            }

            return list;
        }

        #endregion-----publicメソッド-----

        #region-----コンストラクタ-----

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TextData() : base()
        {
            // All three points are created up front because SetDatas writes their X and Y parts
            // directly without null checks.
            corner = new PointData();
            OnAfterPropertyChanged("Corner", this);
            location = new PointData();
            OnAfterPropertyChanged("Location", this);
            textLocation = new PointData();
            OnAfterPropertyChanged("TextLocation", this);
        }

        #endregion-----コンストラクタ-----

        #region-----プロパティ-----

        /// <summary>
        /// 文字列で参照すべきフォントのコード
        /// </summary>
        [DataMember]
        public string FontID
        {
            get
            {
                return fontID;
            }
            set
            {
                // A null field always takes the assignment and fires notifications, even when the
                // new value is also null; otherwise Equals skips an unchanged value.
                if (fontID == null || !fontID.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("FontID", this);
                    fontID = value;
                    OnAfterPropertyChanged("FontID", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 描画する文字列
        /// </summary>
        [DataMember]
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                if (content == null || !content.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Content", this);
                    content = value;
                    OnAfterPropertyChanged("Content", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 線の色
        /// </summary>
        [DataMember]
        public uint Color
        {
            get
            {
                return color;
            }
            set
            {
                // Value-type setters compare with Equals so that assigning the same value raises
                // no change notifications.
                if (!color.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Color", this);
                    color = value;
                    OnAfterPropertyChanged("Color", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 塗りつぶしの色
        /// </summary>
        [DataMember]
        public uint FilledColor
        {
            get
            {
                return filledColor;
            }
            set
            {
                if (!filledColor.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("FilledColor", this);
                    filledColor = value;
                    OnAfterPropertyChanged("FilledColor", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 文字列の色
        /// </summary>
        [DataMember]
        public uint TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                if (!textColor.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("TextColor", this);
                    textColor = value;
                    OnAfterPropertyChanged("TextColor", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 線幅
        /// </summary>
        [DataMember]
        public double LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                if (!lineWidth.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("LineWidth", this);
                    lineWidth = value;
                    OnAfterPropertyChanged("LineWidth", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 塗りつぶすかどうか
        /// </summary>
        [DataMember]
        public bool Filled
        {
            get
            {
                return filled;
            }
            set
            {
                if (!filled.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Filled", this);
                    filled = value;
                    OnAfterPropertyChanged("Filled", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 文字列の角度
        /// </summary>
        [DataMember]
        public uint Angle
        {
            get
            {
                return angle;
            }
            set
            {
                if (!angle.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Angle", this);
                    angle = value;
                    OnAfterPropertyChanged("Angle", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 配置
        /// </summary>
        [DataMember]
        public int Align
        {
            get
            {
                return align; 
            }
            set
            {
                if (!align.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Align", this);
                    align = value;
                    OnAfterPropertyChanged("Align", this);
#pragma warning restore 0618
                }
            }
        }

        [DataMember]
        public bool Mirrored
        {
            get
            {
                return mirrored;
            }
            set
            {
                if (!mirrored.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Mirrored", this);
                    mirrored = value;
                    OnAfterPropertyChanged("Mirrored", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 枠を表示するかどうか
        /// </summary>
        [DataMember]
        public bool ShowBorder
        {
            get
            {
                return showBorder;
            }
            set
            {
                if (!showBorder.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("ShowBorder", this);
                    showBorder = value;
                    OnAfterPropertyChanged("ShowBorder", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 文字列の位置
        /// </summary>
        [DataMember]
        public PointData TextLocation
        {
            get
            {
                return textLocation;
            }
            set
            {
                // PointData.Equals decides whether an assignment counts as a change, so
                // notifications depend on how PointData defines equality.
                if (textLocation == null || !textLocation.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("TextLocation", this);
                    textLocation = value;
                    OnAfterPropertyChanged("TextLocation", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 文字列の始点の絶対座標
        /// </summary>
        [DataMember]
        public PointData Location
        {
            get
            {
                return location;
            }
            set
            {
                if (location == null || !location.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Location", this);
                    location = value;
                    OnAfterPropertyChanged("Location", this);
#pragma warning restore 0618
                }
            }
        }

        /// <summary>
        /// 枠の終点
        /// </summary>
        [DataMember]
        public PointData Corner
        {
            get
            {
                return corner;
            }
            set
            {
                if (corner == null || !corner.Equals(value))
                {
#pragma warning disable 0618
                    OnBeforePropertyChanged("Corner", this);
                    corner = value;
                    OnAfterPropertyChanged("Corner", this);
#pragma warning restore 0618
                }
            }
        }

        #endregion-----プロパティ-----

        #region-----クローン-----

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public virtual TextData Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same PointData instances for
            // TextLocation, Location and Corner, so editing a point through one object changes it
            // for the other.
            return (TextData)MemberwiseClone();
        }

        #endregion-----クローン-----
    }
}
