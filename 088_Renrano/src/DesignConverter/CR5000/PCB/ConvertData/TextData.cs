/*
 * Holds one text item from a parsed source design and turns it into target PCB drawing objects.
 * SetDatas walks the item's parsed child entries and stores each one through a property setter.
 * Each setter raises a before-change and an after-change notification, but only when the value
 * actually differs. ToObjects then converts the stored units and angle and builds a Text object,
 * plus a frame Rectangle when framing is on. It mirrors the text first and rotates the whole group
 * last, so the frame is sized from unrotated text. The TextString collection is shared state:
 * SetDatas appends to it, and ToObjects and GetTextString join it.
 */
using Renrano.UI.Dialog;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.Type;
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using Renrano.Resources;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = nameof(TextData), Namespace = "http://schema.designtool.example/2011/qconv")]
    public partial class TextData : AbstractGeometryData
    {
        #region フィールド

        /// <summary>
        /// Text lines in the order their TextString entries appeared; SetDatas only appends, so
        /// calling it twice on one instance accumulates lines from both calls.
        /// </summary>
        private ObservableCollection<string> textString;
        /// <summary>
        /// Int value read from a TextFont1 entry.
        /// </summary>
        private int singleByteFont;
        /// <summary>
        /// Int value read from a TextFont2 entry.
        /// </summary>
        private int twoBytesFont;
        /// <summary>
        /// Width in source units; ToObjects converts it with EnvDatas.UnitConverter before use, as
        /// it does for the other size fields.
        /// </summary>
        private int charWidth;
        private int charHeight;
        private int charSpace;
        /// <summary>
        /// Int value read from a LineSpace entry, kept in source units.
        /// </summary>
        private int lineSpace;
        /// <summary>
        /// Stroke width in source units; ToObjects also subtracts it from CharSpace to get the gap
        /// passed to the Text object.
        /// </summary>
        private int strokeWidth;
        /// <summary>
        /// Angle in degrees, converted by Degree2Du in ToObjects; a value of zero skips rotation
        /// entirely.
        /// </summary>
        private double textAngle;
        /// <summary>
        /// Anchor position from the PC entry; the Text object is placed here, and mirroring and
        /// rotation both pivot on the resulting text position.
        /// </summary>
        private PointVertexData point;
        /// <summary>
        /// Holds an enum name produced by BinEnumConverter's ToString, not a raw source value.
        /// </summary>
        private string textDirection;
        /// <summary>
        /// Enum name that ToObjects turns back into an Align through ConvBinToCeptAlign.
        /// </summary>
        private string textJustify;
        /// <summary>
        /// Enum name compared in ToObjects against the TextFlipType names none, x, y and xy.
        /// </summary>
        private string textFlip;
        /// <summary>
        /// Filled from the TextPosMode boolean entry and passed into the Text constructor.
        /// </summary>
        private bool textReverseMode;
        /// <summary>
        /// When true, ToObjects adds a Rectangle around the text.
        /// </summary>
        private bool textFrameMode;
        /// <summary>
        /// Margin added on every side of the text area when building the frame.
        /// </summary>
        private int textFrameOffset;
        /// <summary>
        /// Line width given to the frame Rectangle; read from FillCharWidth.
        /// </summary>
        private int textFillWidth;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Creates Point and an empty TextString so SetDatas can add lines and read Point without
        /// null checks; only the after-change notification is raised here, with no before-change
        /// one.
        /// </summary>
        public TextData()
        {

            // Pointを生成
            point = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(Point), this);

            //ObservableCollection<string>を生成
            textString = new ObservableCollection<string>();
            this.OnAfterPropertyChanged(nameof(TextString), this);

        }

        #endregion

        #region プロパティ

        #region Text

        /// <summary>
        /// ObservableCollection does not override Equals, so this is a reference check: assigning a
        /// different collection with identical lines still raises both notifications, and a null
        /// current value always notifies.
        /// </summary>
        [DataMember]
        public ObservableCollection<string> TextString
        {
            get
            {
                return textString;
            }
            set
            {
                ObservableCollection<string> preValue = textString;

                if (preValue == null || !preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextString), this);
                    textString = value;
                    OnAfterPropertyChanged(nameof(TextString), this);
                }
            }
        }

        /// <summary>
        /// Same pattern as the other value-type properties: the before-change event fires while the
        /// old value is still stored, then the field changes, then the after-change event fires;
        /// setting an equal value raises nothing.
        /// </summary>
        [DataMember]
        public int SingleByteFont
        {
            get
            {
                return singleByteFont;
            }
            set
            {
                int preValue = singleByteFont;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(SingleByteFont), this);
                    singleByteFont = value;
                    OnAfterPropertyChanged(nameof(SingleByteFont), this);
                }
            }
        }

        [DataMember]
        public int TwoBytesFont
        {
            get
            {
                return twoBytesFont;
            }
            set
            {
                int preValue = twoBytesFont;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TwoBytesFont), this);
                    twoBytesFont = value;
                    OnAfterPropertyChanged(nameof(TwoBytesFont), this);
                }
            }
        }

        [DataMember]
        public int CharWidth
        {
            get
            {
                return charWidth;
            }
            set
            {
                int preValue = charWidth;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(CharWidth), this);
                    charWidth = value;
                    OnAfterPropertyChanged(nameof(CharWidth), this);
                }
            }
        }

        [DataMember]
        public int CharHeight
        {
            get
            {
                return charHeight;
            }
            set
            {
                int preValue = charHeight;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(CharHeight), this);
                    charHeight = value;
                    OnAfterPropertyChanged(nameof(CharHeight), this);
                }
            }
        }

        [DataMember]
        public int CharSpace
        {
            get
            {
                return charSpace;
            }
            set
            {
                int preValue = charSpace;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(CharSpace), this);
                    charSpace = value;
                    OnAfterPropertyChanged(nameof(CharSpace), this);
                }
            }
        }

        [DataMember]
        public int LineSpace
        {
            get
            {
                return lineSpace;
            }
            set
            {
                int preValue = lineSpace;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(LineSpace), this);
                    lineSpace = value;
                    OnAfterPropertyChanged(nameof(LineSpace), this);
                }
            }
        }

        [DataMember]
        public int StrokeWidth
        {
            get
            {
                return strokeWidth;
            }
            set
            {
                int preValue = strokeWidth;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(StrokeWidth), this);
                    strokeWidth = value;
                    OnAfterPropertyChanged(nameof(StrokeWidth), this);
                }
            }
        }

        /// <summary>
        /// Double.Equals is exact, so two angles that differ only by rounding still count as a
        /// change.
        /// </summary>
        [DataMember]
        public double TextAngle
        {
            get
            {
                return textAngle;
            }
            set
            {
                double preValue = textAngle;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextAngle), this);
                    textAngle = value;
                    OnAfterPropertyChanged(nameof(TextAngle), this);
                }
            }
        }

        /// <summary>
        /// A null current point always notifies; otherwise whether an assignment notifies depends
        /// on PointVertexData.Equals.
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return point;
            }
            set
            {
                PointVertexData preValue = point;

                if (preValue == null || !preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Point), this);
                    point = value;
                    OnAfterPropertyChanged(nameof(Point), this);
                }
            }
        }

        /// <summary>
        /// Ordinal string comparison; a null current value always notifies, and assigning null over
        /// a non-null value also notifies because Equals(null) is false.
        /// </summary>
        [DataMember]
        public string TextDirection
        {
            get
            {
                return textDirection;
            }
            set
            {
                string preValue = textDirection;

                if (preValue == null || !preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextDirection), this);
                    textDirection = value;
                    OnAfterPropertyChanged(nameof(TextDirection), this);
                }
            }
        }

        [DataMember]
        public string TextJustify
        {
            get
            {
                return textJustify;
            }
            set
            {
                string preValue = textJustify;

                if (preValue == null || !preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextJustify), this);
                    textJustify = value;
                    OnAfterPropertyChanged(nameof(TextJustify), this);
                }
            }
        }

        [DataMember]
        public string TextFlip
        {
            get
            {
                return textFlip;
            }
            set
            {
                string preValue = textFlip;

                if (preValue == null || !preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextFlip), this);
                    textFlip = value;
                    OnAfterPropertyChanged(nameof(TextFlip), this);
                }
            }
        }

        [DataMember]
        public bool TextReverseMode
        {
            get
            {
                return textReverseMode;
            }
            set
            {
                bool preValue = textReverseMode;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextReverseMode), this);
                    textReverseMode = value;
                    OnAfterPropertyChanged(nameof(TextReverseMode), this);
                }
            }
        }

        [DataMember]
        public bool TextFrameMode
        {
            get
            {
                return textFrameMode;
            }
            set
            {
                bool preValue = textFrameMode;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextFrameMode), this);
                    textFrameMode = value;
                    OnAfterPropertyChanged(nameof(TextFrameMode), this);
                }
            }
        }

        [DataMember]
        public int TextFrameOffset
        {
            get
            {
                return textFrameOffset;
            }
            set
            {
                int preValue = textFrameOffset;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextFrameOffset), this);
                    textFrameOffset = value;
                    OnAfterPropertyChanged(nameof(TextFrameOffset), this);
                }
            }
        }

        [DataMember]
        public int TextFillWidth
        {
            get
            {
                return textFillWidth;
            }
            set
            {
                int preValue = textFillWidth;
                if (!preValue.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(TextFillWidth), this);
                    textFillWidth = value;
                    OnAfterPropertyChanged(nameof(TextFillWidth), this);
                }
            }
        }

        #endregion

        #endregion

        #region メソッド

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same TextString collection and Point
        /// instance, so adding a line through the clone also changes the original, and no change
        /// notifications are raised.
        /// </summary>
        public virtual TextData Clone()
        {
            return (TextData)this.MemberwiseClone();
        }

        /// <summary>
        /// Dispatches each child entry by its type name to the matching setter. Numeric entries go
        /// through the command registered under NumericData.Key with an empty context. A result of
        /// the wrong type becomes null through the as cast, and that line is reported to
        /// CommandCheck under the parent's type name, leaving the property unchanged. Processing
        /// continues after every error.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (ParsecData line in data.Propertys)
                {
                    string name = line.GetTypeName();
                    // An entry carrying the item's own type name is skipped without recording an
                    // error.
                    if (name == data.GetTypeName())
                    {
                        //無視
                    }
                    else if (String.Equals(name, "TextFont1"))
                    {
                        // Example: a TextFont1 entry whose command returns a NumericData holding 3
                        // sets SingleByteFont to 3; if it returns anything else, the entry is
                        // logged and SingleByteFont keeps its previous value.
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            SingleByteFont = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextFont2"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            TwoBytesFont = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "CharWidth"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            CharWidth = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "CharHeight"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            CharHeight = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "CharSpace"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            CharSpace = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "LineSpace"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            LineSpace = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "StrokeWidth"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            StrokeWidth = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextAngle"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            // Read with GetDouble rather than GetInt so fractional degrees survive
                            // until Degree2Du converts them.
                            TextAngle = result.GetDouble();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "PC"))
                    {
                        // Unlike the numeric entries, the command is looked up by the entry's own
                        // name and receives the parent type name as context.
                        PointVertexData result = ParsecData.Commands[name].Excecute(line, data.GetTypeName()) as PointVertexData;
                        if (result != null)
                        {
                            // Replaces the default point from the constructor; if several PC
                            // entries appear, the last valid one wins.
                            Point = result;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextDir"))
                    {
                        // Reads the raw data of the second child entry (index 1) with no error
                        // path, so this assumes the TextDir entry has at least two children; the
                        // converted enum is stored as its name.
                        TextDirection = RenranoDataIO._2010c.BinEnumConverter.TextDirectionType(line.Propertys[1].Data).ToString();
                    }
                    else if (String.Equals(name, "TextCenterMode"))
                    {
                        // Same two-child assumption as TextDir; the result is stored as an enum
                        // name and mapped to an Align only in ToObjects.
                        TextJustify = RenranoDataIO._2010c.BinEnumConverter.TextJustifyType(line.Propertys[1].Data).ToString();
                    }
                    else if (String.Equals(name, "TextMirror"))
                    {
                        TextFlip = RenranoDataIO._2010c.BinEnumConverter.TextFlipType(line.Propertys[1].Data).ToString();
                    }
                    else if (String.Equals(name, "TextString"))
                    {
                        // Each TextString entry appends one line rather than replacing, so
                        // multi-line text builds up in source order.
                        StringData result = ParsecData.Commands[name].Excecute(line, string.Empty) as StringData;
                        if (result != null)
                        {
                            TextString.Add(result.Data);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextPosMode"))
                    {
                        // The TextPosMode boolean is stored as TextReverseMode.
                        BooleanData result = ParsecData.Commands[BooleanData.Key].Excecute(line, string.Empty) as BooleanData;
                        if (result != null)
                        {
                            TextReverseMode = result.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextFrameMode"))
                    {
                        BooleanData result = ParsecData.Commands[BooleanData.Key].Excecute(line, string.Empty) as BooleanData;
                        if (result != null)
                        {
                            TextFrameMode = result.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "TextFrameOffset"))
                    {
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            TextFrameOffset = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(name, "FillCharWidth"))
                    {
                        // The FillCharWidth entry fills TextFillWidth, which later becomes the
                        // frame's line width.
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(line, string.Empty) as NumericData;
                        if (result != null)
                        {
                            TextFillWidth = result.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Any unrecognised entry name is reported, and the loop goes on with the
                        // next entry.
                        CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                    }
                }
            }
            else
            {
                // With no child entries at all, the item itself is reported, with an empty context
                // string.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Produces the Text object first and the optional frame Rectangle second. Both are rotated
        /// together at the end, so the frame matches the text's unrotated bounds and then turns
        /// with it around the text's position.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> objects = new List<AbstractData>();
            long charWidth = EnvDatas.UnitConverter(CharWidth);
            long charHeight = EnvDatas.UnitConverter(CharHeight);
            long txtAngle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(TextAngle);
            long strokeWidth = EnvDatas.UnitConverter(StrokeWidth);
            // The gap between characters is CharSpace minus StrokeWidth before unit conversion.
            // For example, CharSpace 20 and StrokeWidth 5 give 15 source units.
            long cSpace = EnvDatas.UnitConverter(CharSpace - StrokeWidth);
            Align justify = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptAlign(TextJustify);

            StringBuilder text = new StringBuilder();
            // A stroke wider than the spacing would give a negative gap; it is clamped to zero
            // instead.
            if (cSpace < 0)
            {
                cSpace = 0;
            }

            // Lines are joined with no separator. A line containing a literal backslash followed
            // by n, or text with more than one line, records a TextLineBreak conversion failure;
            // both checks can fire for the same text.
            foreach (string txt in TextString)
            {
                if (txt.IndexOf("\\n") > -1)
                {
                    Renrano.DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.TextLineBreak);
                }
                text.Append(txt);
            }

            if (TextString.Count > 1)
            {
                Renrano.DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.TextLineBreak);
            }

            // The font name is chosen from the joined text together with the SharedFont of the
            // Text mode setting.
            var ms = EnvDatas.PCBEnviroment.GetModeSetting(PCBItemType.Text);
            string font;
            font = EnvDatas.GetFontName(text.ToString(), ms.SharedFont);

            // Builds the Text at the stored point using the converted width, height and stroke,
            // the reverse flag, the filled type, the clamped gap and the alignment; the remaining
            // arguments are fixed literals.
            Text txtObj = new Renrano.Data.PCB.Text(text.ToString(), font, Point.PointX, Point.PointY, charWidth, charHeight, 0, strokeWidth, false, false, TextReverseMode, false, Renrano.Type.TextType.Filled, cSpace, justify, 1, "");
            objects.Add(txtObj);

            // Mirroring pivots on the text's own position: x calls Mirror, y calls MirrorVertical,
            // and xy applies both. Any other value, including null, enters this block but matches
            // no branch, so the text stays unmirrored.
            if (TextFlip != RenranoDataIO._2010c.TextFlipType.none.ToString())
            {
                var point = new System.Drawing.PointL(txtObj.PointX, txtObj.PointY);
                if (TextFlip == RenranoDataIO._2010c.TextFlipType.x.ToString())
                {
                    txtObj.Mirror(point, false, false);
                }
                else if (TextFlip == RenranoDataIO._2010c.TextFlipType.y.ToString())
                {
                    txtObj.MirrorVertical(point, false);
                }
                else if (TextFlip == RenranoDataIO._2010c.TextFlipType.xy.ToString())
                {
                    txtObj.MirrorVertical(point, false);
                    txtObj.Mirror(point, false, false);
                }
            }

            #region 文字枠の処理(四角形に)

            // The frame is built from the mirrored but still unrotated text area. It is grown by
            // the offset on every side. Example: an area at X 100, Y 50, width 200, height 40 with
            // offset 10 becomes X 90, Y 40, width 220, height 60. Every framed text also records a
            // TextFreame2Rectangle conversion failure.
            if (TextFrameMode)
            {
                long FillWidth = EnvDatas.UnitConverter(TextFillWidth);
                long frameOffset = EnvDatas.UnitConverter(TextFrameOffset);

                var txtArea = (System.Drawing.RectangleL?)txtObj.GetArea();
                txtArea = new System.Drawing.RectangleL(txtArea.Value.X - frameOffset, txtArea.Value.Y - frameOffset, txtArea.Value.Width + frameOffset * 2, txtArea.Value.Height + frameOffset * 2);

                // The frame copies the text's angle, mirror flag, layer and layer type, uses a
                // solid line of FillWidth, and passes zero as the following argument.
                Rectangle rectObj = new Rectangle(txtArea.Value.Width, txtArea.Value.Height, txtArea.Value.X, txtArea.Value.Y, txtObj.Angle, txtObj.SharedMirror, LineType.Solid, FillWidth, 0, txtObj.Layer, txtObj.LayerType);
                objects.Add(rectObj);
                Renrano.DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.TextFreame2Rectangle);
            }

            #endregion

            // Rotation runs last over every object in the list, so the text and its frame turn by
            // the same converted angle about the text's position.
            if (txtAngle != 0)
            {
                foreach(AbstractData cnv in objects)
                {
                    cnv.Rotate(new System.Drawing.PointL(txtObj.PointX, txtObj.PointY), txtAngle, false);
                }
            }

            return objects;
        }

        /// <summary>
        /// Joins the lines the same way ToObjects does, with no separator; an empty TextString
        /// yields an empty string.
        /// </summary>
        public string GetTextString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (string txt in TextString)
            {
                builder.Append(txt);
            }

            return builder.ToString();
        }
        #endregion


    }
}
