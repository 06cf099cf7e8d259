/*
 * Holds the text of a dimension label (main string, tolerance, postfix string, base point,
 * alignment and display flags) and fills it from a parsed property tree. SetDatas sends each child
 * of a ParsecData node, by type name, to the matching property. Scalars are read with the
 * BooleanData and NumericData commands, enumerated values with BinEnumConverter, and nested text
 * and point data with ToConvertData. The setters raise before- and after-change notifications only
 * when the value changes. The read-only members turn the stored values into output: enum
 * conversions for alignment and rotation, a positioned Text object, and the prefix and suffix
 * strings.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ディメンション(寸法線)の文字列情報
    /// </summary>
    [XmlInclude(typeof(DimLeaderTextData))]
    [KnownType(typeof(DimLeaderTextData))]
    [DataContract(Name="DimTextData", Namespace="http://schema.converter.example/2011/qconv")]
    public class DimTextData : AbstractParsecData
    {
        /// <summary>
        /// ディメンション(寸法線)の文字列情報
        /// </summary>
        public DimTextData()
        {
            // Pre-creates the base point and the three text parts so TextObject and GetFooter have
            // objects to dereference before SetDatas fills anything; only after-change
            // notifications are raised, with no before-change calls.
            basePoint = new BasePointPrimData();
            OnAfterPropertyChanged("BasePoint", this);
            dimTextToleranceString = new TextData();
            OnAfterPropertyChanged("DimTextToleranceString", this);
            dimTextPostString = new TextData();
            OnAfterPropertyChanged("DimTextPostString", this);
            dimTextString = new TextData();
            OnAfterPropertyChanged("DimTextString", this);
        }

        #region フィールド
        /// <summary>
        /// 寸法線の回転
        /// </summary>
        private string dimTextDirection;
        /// <summary>
        /// 寸法線の文字情報
        /// </summary>
        private TextData dimTextString;
        /// <summary>
        /// 寸法線の文字情報の回転文字情報
        /// </summary>
        private TextData dimTextPostString;
        /// <summary>
        /// 寸法線の公差情報
        /// </summary>
        private TextData dimTextToleranceString;
        /// <summary>
        /// 真値表示フラグ
        /// </summary>
        private bool dimTextRealValueFlag;
        /// <summary>
        /// 接頭辞の既定の文字数
        /// </summary>
        private int dimTextPreStringLength;
        /// <summary>
        /// 公称寸法と公差の配置位置
        /// </summary>
        private string dimTextToleranceAlign;
        /// <summary>
        /// 位置合わせ
        /// </summary>
        private string textJustify;
        /// <summary>
        /// 下位単位
        /// </summary>
        private BasePointPrimData basePoint;
        /// <summary>
        /// 単位付き表示フラグ
        /// </summary>
        private bool dimTextSubUnit;
        /// <summary>
        /// 文字枠
        /// </summary>
        private bool dimTextTextFrame;
        /// <summary>
        /// テキストのシェイプ
        /// </summary>
        private bool dimTextTextShape;
        /// <summary>
        /// サブクラスのデータ型名集合
        /// </summary>
        private HashSet<string> subTypes;
        #endregion

        #region プロパティ
        /// <summary>
        /// 寸法線の回転
        /// </summary>
        [DataMember]
        public string DimTextDirection
        {
            get { return this.dimTextDirection; }
            set
            {
				// A null current value skips the comparison and always raises the events, even for
				// a null new value; otherwise an equal string changes nothing.
				if (this.dimTextDirection == null) {
					this.OnBeforePropertyChanged("DimTextDirection", this);
					this.dimTextDirection = value;
					this.OnAfterPropertyChanged("DimTextDirection", this);
				} else if (!this.dimTextDirection.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextDirection", this);
					this.dimTextDirection = value;
					this.OnAfterPropertyChanged("DimTextDirection", this);
				}
            }
        }

        /// <summary>
        /// 寸法線の文字情報
        /// </summary>
        [DataMember]
        public TextData DimTextString
        {
            get { return this.dimTextString; }
            set
            {
				// Equality of TextData is decided by its own Equals; assigning a different
				// instance replaces the one the constructor created.
				if (this.dimTextString == null) {
					this.OnBeforePropertyChanged("DimTextString", this);
					this.dimTextString = value;
					this.OnAfterPropertyChanged("DimTextString", this);
				} else if (!this.dimTextString.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextString", this);
					this.dimTextString = value;
					this.OnAfterPropertyChanged("DimTextString", this);
				}
            }
        }

        /// <summary>
        /// 寸法線の文字情報の回転文字情報
        /// </summary>
        [DataMember]
        public TextData DimTextPostString
        {
            get { return this.dimTextPostString; }
            set
            {
				if (this.dimTextPostString == null) {
					this.OnBeforePropertyChanged("DimTextPostString", this);
					this.dimTextPostString = value;
					this.OnAfterPropertyChanged("DimTextPostString", this);
				} else if (!this.dimTextPostString.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextPostString", this);
					this.dimTextPostString = value;
					this.OnAfterPropertyChanged("DimTextPostString", this);
				}
            }
        }

        /// <summary>
        /// 寸法線の公差情報
        /// </summary>
        [DataMember]
        public TextData DimTextToleranceString
        {
            get { return this.dimTextToleranceString; }
            set
            {
				if (this.dimTextToleranceString == null) {
					this.OnBeforePropertyChanged("DimTextToleranceString", this);
					this.dimTextToleranceString = value;
					this.OnAfterPropertyChanged("DimTextToleranceString", this);
				} else if (!this.dimTextToleranceString.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextToleranceString", this);
					this.dimTextToleranceString = value;
					this.OnAfterPropertyChanged("DimTextToleranceString", this);
				}
            }
        }

        /// <summary>
        /// 真値表示フラグ
        /// </summary>
        [DataMember]
        public bool DimTextRealValueFlag
        {
            get { return this.dimTextRealValueFlag; }
            set
            {
				// Bool comparison by value: setting the same flag again raises no events.
				if (!this.dimTextRealValueFlag.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextRealValueFlag", this);
					this.dimTextRealValueFlag = value;
					this.OnAfterPropertyChanged("DimTextRealValueFlag", this);
				}
            }
        }

        /// <summary>
        /// 接頭辞の既定の文字数
        /// </summary>
        [DataMember]
        public int DimTextPreStringLength
        {
            get { return this.dimTextPreStringLength; }
            set 
            {
				// Setting the same length raises no events; any int is accepted, and GetHeader
				// treats zero or a negative value as an empty prefix.
				if (!this.dimTextPreStringLength.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextPreStringLength", this);
					this.dimTextPreStringLength = value;
					this.OnAfterPropertyChanged("DimTextPreStringLength", this);
				}
            }
        }

        /// <summary>
        /// 公称寸法と公差の配置位置
        /// </summary>
        [DataMember]
        public string DimTextToleranceAlign
        {
            get { return this.dimTextToleranceAlign; }
            set 
            {
				if (this.dimTextToleranceAlign == null) {
					this.OnBeforePropertyChanged("DimTextToleranceAlign", this);
					this.dimTextToleranceAlign = value;
					this.OnAfterPropertyChanged("DimTextToleranceAlign", this);
				} else if (!this.dimTextToleranceAlign.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextToleranceAlign", this);
					this.dimTextToleranceAlign = value;
					this.OnAfterPropertyChanged("DimTextToleranceAlign", this);
				}
            }
        }

        /// <summary>
        /// 位置合わせ
        /// </summary>
        [DataMember]
        public string TextJustify
        {
            get { return this.textJustify; }
            set
            {
				if (this.textJustify == null) {
					this.OnBeforePropertyChanged("TextJustify", this);
					this.textJustify = value;
					this.OnAfterPropertyChanged("TextJustify", this);
				} else if (!this.textJustify.Equals(value)) {
					this.OnBeforePropertyChanged("TextJustify", this);
					this.textJustify = value;
					this.OnAfterPropertyChanged("TextJustify", this);
				}
            }
        }

        /// <summary>
        /// 下位単位
        /// </summary>
        [DataMember]
        public BasePointPrimData BasePoint
        {
            get { return this.basePoint; }
            set
            {
				// The base point follows the same rule as the text parts: a null field is replaced
				// without comparison, otherwise BasePointPrimData.Equals decides.
				if (this.basePoint == null) {
					this.OnBeforePropertyChanged("BasePoint", this);
					this.basePoint = value;
					this.OnAfterPropertyChanged("BasePoint", this);
				} else if (!this.basePoint.Equals(value)) {
					this.OnBeforePropertyChanged("BasePoint", this);
					this.basePoint = value;
					this.OnAfterPropertyChanged("BasePoint", this);
				}
            }
        }

        /// <summary>
        /// 単位付き表示フラグ
        /// </summary>
        [DataMember]
        public bool DimTextSubUnit
        {
            get { return this.dimTextSubUnit; }
            set 
            {
				if (!this.dimTextSubUnit.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextSubUnit", this);
					this.dimTextSubUnit = value;
					this.OnAfterPropertyChanged("DimTextSubUnit", this);
				}
            }
        }

        /// <summary>
        /// 文字枠
        /// </summary>
        [DataMember]
        public bool DimTextTextFrame
        {
            get { return this.dimTextTextFrame; }
            set
            {
				if (!this.dimTextTextFrame.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextTextFrame", this);
					this.dimTextTextFrame = value;
					this.OnAfterPropertyChanged("DimTextTextFrame", this);
				}
            }
        }

        /// <summary>
        /// テキストのシェイプ
        /// </summary>
        [DataMember]
        public bool DimTextTextShape
        {
            get { return this.dimTextTextShape; }
            set
            {
				if (!this.dimTextTextShape.Equals(value)) {
					this.OnBeforePropertyChanged("DimTextTextShape", this);
					this.dimTextTextShape = value;
					this.OnAfterPropertyChanged("DimTextTextShape", this);
				}
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 現在のオブジェクトのコピーを作成する。
        /// </summary>
        public virtual DimTextData Clone()
        {
            // Shallow copy: the clone shares the TextData parts, the base point and the subTypes
            // set with the original, so edits to those objects show in both.
            return (DimTextData)this.MemberwiseClone();
        }
        #endregion

        #region 内部メソッド (サブクラスから利用される)
        /// <summary>
        /// サブクラスのデータ型名集合。
        /// </summary>
        protected HashSet<string> _baseSetTypes
        {
			get {
				// Each loop runs at most once because of its break; together they create the set
				// lazily and fill it once with the property names that SetDatas handles.
				while (this.subTypes == null) {
					this.subTypes = new HashSet<string>();
					break;
				}
				while (this.subTypes.Count < 1) {
					this.subTypes = new HashSet<string>(new string[] {
						"DIM_TEXT_DIRECTION",
						"DIM_TEXT_REAL_VALUE_FLAG",
						"DIM_TEXT_PRE_STRING_LENGTH",
						"DIM_TEXT_TOLERANCE_ALIGN",
						"TEXT_JUSTIFY",
						"DIM_TEXT_SUB_UNIT",
						"DIM_TEXT_TEXT_FRAME",
						"DIM_TEXT_TEXT_SHAPE",
						"DIM_TEXT_TOLERANCE_STRING",
						"DIM_TEXT_POST_STRING",
						"DIM_TEXT_STRING",
						"BASE_POINT"
					});
					break;
				}
				return this.subTypes;
			}
        }

        /// <summary>
        /// 抽象パーセクデータからセットする
        /// </summary>
        /// <param name="data">パーセクデータ</param>
        public void SetDatas(ParsecData data)
        {
			// Always exits through the return below, so this is an if: a node without children is
			// reported as an error with an empty parent name.
			while (data.Propertys != null) {
				foreach (var item in data.Propertys) {
					var p_name = item.GetTypeName();

					// Skips a child whose type name equals the parent's own.
					if (p_name == data.GetTypeName()) continue;
					switch (p_name) {
						case "DIM_TEXT_DIRECTION":
							// Enumerated values are read from the entry's second child and stored
							// as the enum's name; TextAngle and TextAlign later convert these
							// strings back.
							this.DimTextDirection = RenranoDataIO._2010c.BinEnumConverter.DimTextDirectionType(item.Propertys[1].Data).ToString();
							break;
						case "DIM_TEXT_REAL_VALUE_FLAG":
							// A failed boolean parse reports the entry and leaves the flag at its
							// previous value, which is false on a fresh object.
							BooleanData realValueFlag = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
							if (realValueFlag != null) { 
								this.DimTextRealValueFlag = realValueFlag.Value;
							} else {
				            	Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
							break;
						case "DIM_TEXT_PRE_STRING_LENGTH":
							// The numeric entry is converted with GetInt and becomes the width
							// budget that GetHeader spends.
							NumericData preStringLength = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
							if (preStringLength != null) {
								this.DimTextPreStringLength = preStringLength.GetInt();
							} else {
				            	Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
							break;
						case "DIM_TEXT_TOLERANCE_ALIGN":
							// Same pattern as the text direction: the second child holds the
							// value, and it is stored as a string.
							this.DimTextToleranceAlign = RenranoDataIO._2010c.BinEnumConverter.DimTextToleranceAlign(item.Propertys[1].Data).ToString();
							break;
						case "TEXT_JUSTIFY":
							this.TextJustify = RenranoDataIO._2010c.BinEnumConverter.TextJustifyType(item.Propertys[1].Data).ToString();
							break;
						case "DIM_TEXT_SUB_UNIT":
							BooleanData subUnit = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
							if (subUnit != null) { 
								this.DimTextSubUnit = subUnit.Value;
							} else {
				            	Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
							break;
						case "DIM_TEXT_TEXT_FRAME":
							BooleanData textFrame = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
							if (textFrame != null) { 
								this.DimTextTextFrame = textFrame.Value;
							} else {
				            	Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
							break;
						case "DIM_TEXT_TEXT_SHAPE":
							BooleanData textShape = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
							if (textShape != null) { 
								this.DimTextTextShape = textShape.Value;
							} else {
				            	Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
							break;
						case "DIM_TEXT_TOLERANCE_STRING":
							// Every TextData the conversion produces replaces the previous one, so
							// the last one wins, and other types are reported; the post string,
							// the main string and the base point below follow the same rule.
							foreach (var tolerance in item.ToConvertData(data.GetTypeName())) {
								if (tolerance is TextData) {
									this.DimTextToleranceString = tolerance as TextData;
								} else {
				            		Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
								}
							}
							break;
						case "DIM_TEXT_POST_STRING":
							foreach (var postString in item.ToConvertData(data.GetTypeName())) {
								if (postString is TextData) {
									this.DimTextPostString = postString as TextData;
								} else {
				            		Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
								}
							}
							break;
						case "DIM_TEXT_STRING":
							foreach (var textString in item.ToConvertData(data.GetTypeName())) {
								if (textString is TextData) {
									this.DimTextString = textString as TextData;
								} else {
				            		Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
								}
							}
							break;
						case "BASE_POINT":
							// The base point accepts only BasePointPrimData; anything else is
							// reported against the parent type name.
							foreach (var pointData in item.ToConvertData(data.GetTypeName())) {
								if (pointData is BasePointPrimData) {
									this.BasePoint = pointData as BasePointPrimData;
								} else {
				            		Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
								}
							}
							break;
						// Names outside the handled set are ignored without error.
						default: break;
					}
				}
				return;
			}
            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

		/// <summary>
		/// 文字列の配置方法を取得
		/// </summary>
		public DimensionTextAlignType TextAlign
		{
			// Converts the stored justify string; if SetDatas never set it, the converter receives
			// null.
			get { return RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptTextAlignType(this.TextJustify); }
		}

		/// <summary>
		/// 文字列の回転方法を取得
		/// </summary>
		public DimensionTextAngleType TextAngle
		{
			// Converts the stored direction string into the rotation type; as with TextAlign, an
			// unset direction passes null.
			get { return RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptTipe(this.DimTextDirection); }
		}

		/// <summary>
		/// 文字情報オブジェクトを取得
		/// </summary>
		public Text TextObject
		{
			get
			{
				// Takes the first object produced from the main string; the result is null if the
				// string is null, produces nothing, or its first object is not a Text.
				Text obj = this.DimTextString?.ToObjects().FirstOrDefault() as Text;
				if (obj != null) {
					// Moves the text to the base point; this relies on BasePoint being non-null,
					// as the constructor leaves it.
					obj.PointX = this.BasePoint.PointX;
					obj.PointY = this.BasePoint.PointY;
					return obj;
				}
				return null;
			}
		}

		/// <summary>
		/// 文字列接頭辞取得
		/// </summary>
		/// <param name="text">対象文字列</param>
		public string GetHeader(string text)
		{
			// Measures width in single-byte units: a character above 127 costs 2 and any other
			// costs 1, and characters are taken while the budget lasts. Example with
			// DimTextPreStringLength 3 and "AあB": A leaves 2, あ leaves 0 and is kept, then B stops
			// the loop, giving "Aあ". With length 2 and "Aあ", あ would drive the budget to -1, so
			// only "A" is returned. A null text throws on ToCharArray.
			char[] chars = text.ToCharArray();
            var remainingLength = this.DimTextPreStringLength;
            var result = string.Empty;

            foreach (var c in chars)
            {
                // A budget of zero or less ends the loop before any character is read, so the
                // result is empty.
                if (remainingLength <= 0)
                {
                    break;
                }

                if (c > 127)
                {
                    remainingLength -= 2;
                }
                else
                {
                    remainingLength--;
                }

                // Drops a wide character that does not fit whole, rather than letting the prefix
                // overshoot the budget.
                if (remainingLength < 0)
                {
                    break;
                }

                result += c;
            }

			return result;
		}

		/// <summary>
		/// 文字列接尾辞取得
		/// </summary>
		public string GetFooter()
		{
			// Joins the SharedText of every object produced from the post string, in order and
			// with no separator; an empty sequence gives an empty string.
			var datas = this.DimTextPostString.ToObjects();
			System.Text.StringBuilder result = new StringBuilder();

			foreach (var obj in datas) {
				result.Append(obj.SharedText);
			}
			return result.ToString();
		}
        #endregion
    }
}
