/*
 * Holds the dimension-line attributes shared by the diameter, radius, linear and angle dimension
 * types, and fills them from a parsed property tree. SetDatas walks the children of a ParsecData
 * node by type name, converts each recognised entry and assigns it through the property setters.
 * The setters raise before- and after-change notifications only when the value actually differs.
 * Entries that fail conversion, and a node with no children, are passed to CommandCheck as errors.
 * The text format is kept in a DimTextData that the constructor creates, so DimInfoText is
 * non-null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ディメンション(寸法線)抽象クラス
    /// </summary>
    [XmlInclude(typeof(DiameterDimensionData))]
    [KnownType(typeof(DiameterDimensionData))]
    [XmlInclude(typeof(RadiusDimensionData))]
    [KnownType(typeof(RadiusDimensionData))]
    [XmlInclude(typeof(LinearDimensionData))]
    [KnownType(typeof(LinearDimensionData))]
    [XmlInclude(typeof(AngleDimensionData))]
    [KnownType(typeof(AngleDimensionData))]
    [DataContract(Name="AbstractDimensionData", Namespace="http://schema.converter.example/2011/qconv")]
    public class AbstractDimensionData : AbstractGeometryData
    {
        /// <summary>
        /// ディメンション(寸法線)抽象クラス
        /// </summary>
        public AbstractDimensionData()
        {
            // Starts with an empty text format so DimInfoText can be read before SetDatas runs;
            // only the after-change notification is raised here, with no matching before-change
            // call.
            dimInfoText = new DimTextData();
            OnAfterPropertyChanged("DimInfoText", this);
        }

        #region フィールド
        /// <summary>
        /// 矢印方向
        /// </summary>
        private string arrowDirection;
        /// <summary>
        /// 外引線のあり/なし
        /// </summary>
        private bool  lineOmit;
        /// <summary>
        /// 寸法数値の表示位置
        /// </summary>
        private bool dimDisp;
        /// <summary>
        /// 寸法数値の書式
        /// </summary>
        private DimTextData dimInfoText;
        /// <summary>
        /// サブクラスのデータ型名集合
        /// </summary>
        private HashSet<string> subTypes;
        #endregion

        #region プロパティ
        /// <summary>
        /// 矢印方向
        /// </summary>
        [DataMember]
        public string ArrowDirection
        {
            get { return this.arrowDirection; }
            set
            {
				// With no current value the new value is applied without comparing, so the events
				// fire even when the new value is also null; otherwise Equals decides, and an
				// equal string leaves the field and the events untouched.
				if (this.arrowDirection == null) {
					this.OnBeforePropertyChanged("ArrowDirection", this);
					this.arrowDirection = value;
					this.OnAfterPropertyChanged("ArrowDirection", this);
				} else if (!this.arrowDirection.Equals(value)) {
					this.OnBeforePropertyChanged("ArrowDirection", this);
					this.arrowDirection = value;
					this.OnAfterPropertyChanged("ArrowDirection", this);
				}
            }
        }

        /// <summary>
        /// 外引線のあり/なし
        /// </summary>
        [DataMember]
        public bool LineOmit
        {
            get { return this.lineOmit; }
            set 
            {
				// Bool comparison by value: assigning the same flag again raises no events.
				if (!this.lineOmit.Equals(value)) {
					this.OnBeforePropertyChanged("LineOmit", this);
					this.lineOmit = value;
					this.OnAfterPropertyChanged("LineOmit", this);
				}
            }
        }

        /// <summary>
        /// 寸法数値の表示位置
        /// </summary>
        [DataMember]
        public bool DimDisp
        {
            get { return this.dimDisp; }
            set
            {
				if (!this.dimDisp.Equals(value)) {
					this.OnBeforePropertyChanged("DimDisp", this);
					this.dimDisp = value;
					this.OnAfterPropertyChanged("DimDisp", this);
				}
            }
        }

        /// <summary>
        /// 寸法数値の書式
        /// </summary>
        [DataMember]
        public DimTextData DimInfoText
        {
            get { return this.dimInfoText; }
            set
            {
				// Equality is whatever DimTextData.Equals defines; the null branch avoids calling
				// Equals on a null field.
				if (this.dimInfoText == null) {
					this.OnBeforePropertyChanged("DimInfoText", this);
					this.dimInfoText = value;
					this.OnAfterPropertyChanged("DimInfoText", this);
				} else if (!this.dimInfoText.Equals(value)) {
					this.OnBeforePropertyChanged("DimInfoText", this);
					this.dimInfoText = value;
					this.OnAfterPropertyChanged("DimInfoText", this);
				}
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 現在のオブジェクトのコピーを作成する。
        /// </summary>
        public virtual AbstractDimensionData Clone()
        {
            // Shallow copy: the clone and the original share the same DimInfoText instance and
            // subTypes set, so changing the text format through one is seen by the other.
            return (AbstractDimensionData)this.MemberwiseClone();
        }
        #endregion
        #region 内部メソッド (サブクラスから利用される)

        /// <summary>
        /// サブクラスのデータ型名集合。
        /// </summary>
        protected HashSet<string> _baseSetTypes
        {
			get {
				// Each while loop runs at most once because of its break, so each acts as an if:
				// first ensure a set exists, then fill an empty one with the fixed type names, so
				// later calls return the same populated set.
				while (this.subTypes == null) {
					this.subTypes = new HashSet<string>();
					break;
				}
				while (this.subTypes.Count < 1) {
					this.subTypes = new HashSet<string>(new string[] {
						"DimLinearDwgData",
						"DimArrowDwgData",
						"DimLeaderDwgData",
						"DimDiaDwgData",
						"DimAreaDwgData"
					});
					break;
				}
				return this.subTypes;
			}
        }

        /// <summary>
        /// 抽象パーセクデータからセットする
        /// </summary>
        /// <param name="data"></param>
        public virtual void SetDatas(ParsecData data)
        {
			// The body always ends in return, so this is a single null check: with children
			// present they are processed, and without them the whole node is reported as an error.
			while (data.Propertys != null) {
				foreach (var item in data.Propertys) {
					var p_name = item.GetTypeName();

					// Skips a child that carries the parent's own type name.
					if (p_name == data.GetTypeName()) continue;
					// Names not matched by any branch below are ignored without error.
					if (string.Equals(p_name, "ARW_DIR")) {
						// The arrow direction is read from the second child of the ARW_DIR entry,
						// converted to an enum and stored as the enum's name.
						this.ArrowDirection = RenranoDataIO._2010c.BinEnumConverter.ArrowDirection(item.Propertys[1].Data).ToString();
					} else if (string.Equals(p_name, "DIM_LINE_OMIT")) {
						// The BooleanData command parses the entry; a null result means it could
						// not be read as a boolean, so it is reported against the parent type name
						// and LineOmit keeps its previous value.
						BooleanData lineOmit = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
						if (lineOmit != null) {
							this.LineOmit = lineOmit.Value;
						} else {
				            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
						}
					} else if (string.Equals(p_name, "DIM_DISP")) {
						BooleanData dimDisp = ParsecData.Commands[BooleanData.Key].Excecute(item, string.Empty) as BooleanData;
						if (dimDisp != null) {
							this.DimDisp = dimDisp.Value;
						} else {
				            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
						}
					} else if (string.Equals(p_name, "DIM_LEADER_TEXT") || string.Equals(p_name, "DIM_TEXT")) {
						// Both leader-text and plain-text entries end up in DimInfoText; if the
						// conversion yields several objects, each accepted one replaces the
						// previous, so the last one wins, and any other type is reported as an
						// error.
						foreach (var abstractData in item.ToConvertData(data.GetTypeName())) {
							if (abstractData is DimLeaderTextData) {
								this.DimInfoText = abstractData as DimLeaderTextData;
							} else if (abstractData is DimTextData) { 
								this.DimInfoText = abstractData as DimTextData;
							} else {
								Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
							}
						}
					}
				}
				return;
			}
			Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
        #endregion
    }
}
