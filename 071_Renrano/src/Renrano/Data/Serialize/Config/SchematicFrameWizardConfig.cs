/*
 * Holds the persisted settings of the schematic frame wizard: the paper size list and which entry
 * is selected, the orientation flag, the title block's corner, grid and size, and the zoning
 * divisions, line widths, font and symbol types. Each data-member setter compares the new value
 * with the stored one and, only on a change, raises the base class's before and after
 * notifications around the assignment. The after-change override keeps at most one title corner
 * flag true by clearing the other three whenever one becomes true. AfterDeserialize restores every
 * default and the standard A/B paper list when the loaded data gives no usable paper width or
 * height. The typed font and zoning-type properties are kept out of serialization and read and
 * write string data members instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media;
using System.Xml.Serialization;

using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Data.Serialize.Config
{
	/// <summary>
	/// 回路図枠ウィザードのコンフィグクラス
	/// </summary>
	[DataContract(Namespace = "http://schema.zaldarel.com/2011")]
	public class SchematicFrameWizardConfig : ConfigSupport
	{
		/// <summary>
		/// ゾーニング・フォントのプロパティ名
		/// </summary>
		public const string ZoningFontProperty = "ZoningFont";

		/// <summary>
		/// 新型枠用用紙サイズリスト
		/// </summary>
		private ObservableCollection<PaperSizeInfo> paperSizeInfosField;

		/// <summary>
		/// 選択中の用紙サイズのインデックス
		/// </summary>
		private int selectedPaperIndexField;

		/// <summary>
		/// 横縦が入れ替わっているか
		/// </summary>
		private bool isTransverseField;

		/// <summary>
		/// 表題欄を左上に配置するかどうかのフラグ
		/// </summary>
		private bool? isLeftTopTitleField;

		/// <summary>
		/// 表題欄を右上に配置するかどうかのフラグ
		/// </summary>
		private bool? isRightTopTitleField;

		/// <summary>
		/// 表題欄を左下に配置するかどうかのフラグ
		/// </summary>
		private bool? isLeftBottomTitleField;

		/// <summary>
		/// 表題欄を右下に配置するかどうかのフラグ
		/// </summary>
		private bool? isRightBottomTitleField;

		/// <summary>
		/// 表題欄・行数
		/// </summary>
		private int titleRowField;

		/// <summary>
		/// 表題欄・列数
		/// </summary>
		private int titleColField;

		/// <summary>
		/// 表題欄の高さ
		/// </summary>
		private long titleHeightField;

		/// <summary>
		/// 表題欄の幅
		/// </summary>
		private long titleWidthField;

		/// <summary>
		/// 表題欄の線幅
		/// </summary>
		private decimal titleLineThicknessField;

		/// <summary>
		/// ゾーニング・行分
		/// </summary>
		private int zoningRowField;

		/// <summary>
		/// ゾーニング・列分
		/// </summary>
		private int zoningColField;

		/// <summary>
		/// ゾーニング外枠線の幅
		/// </summary>
		private decimal zoningThicknessField;

		/// <summary>
		/// ゾーニング・フォント名
		/// </summary>
		private string zoningFontNameField;

		/// <summary>
		/// ゾーニング・フォントのサイズ
		/// </summary>
		private long zoningFontSizeField;

		/// <summary>
		/// ゾーニング外枠線間の間隔
		/// </summary>
		private long zoningMarginField;

		/// <summary>
		/// 縦のゾーニング種別の文字列
		/// </summary>
		private string stringRowZoningTypeField;

		/// <summary>
		/// 横のゾーニング種別の文字列
		/// </summary>
		private string stringColZoningTypeField;

		/// <summary>
		/// 表題欄の有効無効フラグ
		/// </summary>
		private bool? enableTitleField;

		/// <summary>
		/// 新型枠用用紙サイズリスト
		/// </summary>
		[DataMember]
		public virtual ObservableCollection<PaperSizeInfo> PaperSizeInfos
		{
			get
			{
				// Lazily creates an empty collection, so this getter as written never returns null
				// even after null is assigned through the setter.
				if (this.paperSizeInfosField == null)
				{
					this.paperSizeInfosField = new ObservableCollection<PaperSizeInfo>();
					// The notification is raised under the field's name, so none of the corner
					// branches in OnAfterPropertyChanged match it and only the base handler sees
					// it.
					OnAfterPropertyChanged("paperSizeInfosField", this);
				}

				return this.paperSizeInfosField;
			}

			set
			{
				// ObservableCollection does not override Equals, so this is a reference
				// comparison: assigning the same instance does nothing, while any other instance,
				// even with identical entries, raises both notifications.
				if ((this.paperSizeInfosField == null) || (!this.paperSizeInfosField.Equals(value)))
				{
					OnBeforePropertyChanged("PaperSizeInfos", this);
					this.paperSizeInfosField = value;
					OnAfterPropertyChanged("PaperSizeInfos", this);
				}
			}
		}

		/// <summary>
		/// 選択中の用紙サイズのインデックス
		/// </summary>
		[DataMember]
		public virtual int SelectedPaperIndex
		{
			get
			{
				return this.selectedPaperIndexField;
			}

			set
			{
				// Value comparison, so setting the index it already holds raises no notifications.
				if (!this.selectedPaperIndexField.Equals(value))
				{
					OnBeforePropertyChanged("SelectedPaperIndex", this);
					this.selectedPaperIndexField = value;
					OnAfterPropertyChanged("SelectedPaperIndex", this);
				}
			}
		}

		/// <summary>
		/// 横縦が入れ替わっているか
		/// </summary>
		[DataMember]
		public virtual bool IsTransverse
		{
			get
			{
				return this.isTransverseField;
			}

			set
			{
				if (!this.isTransverseField.Equals(value))
				{
					OnBeforePropertyChanged("IsTransverse", this);
					this.isTransverseField = value;
					OnAfterPropertyChanged("IsTransverse", this);
				}
			}
		}

		/// <summary>
		/// 表題欄を左上に配置するかどうかのフラグ
		/// </summary>
		[DataMember]
		public virtual bool? IsLeftTopTitle
		{
			get
			{
				return this.isLeftTopTitleField;
			}

			set
			{
				// The HasValue test makes the setter fire whenever the stored value is null, even
				// when null is assigned again; with a stored true or false, only a different value
				// fires.
				if ((!this.isLeftTopTitleField.HasValue) || (!this.isLeftTopTitleField.Equals(value)))
				{
					OnBeforePropertyChanged("IsLeftTopTitle", this);
					this.isLeftTopTitleField = value;
					OnAfterPropertyChanged("IsLeftTopTitle", this);
				}
			}
		}

		/// <summary>
		/// 表題欄を右上に配置するかどうかのフラグ
		/// </summary>
		[DataMember]
		public virtual bool? IsRightTopTitle
		{
			get
			{
				return this.isRightTopTitleField;
			}

			set
			{
				// Same rule as IsLeftTopTitle; assigning true here also clears the other three
				// corners through OnAfterPropertyChanged.
				if ((!this.isRightTopTitleField.HasValue) || (!this.isRightTopTitleField.Equals(value)))
				{
					OnBeforePropertyChanged("IsRightTopTitle", this);
					this.isRightTopTitleField = value;
					OnAfterPropertyChanged("IsRightTopTitle", this);
				}
			}
		}

		/// <summary>
		/// 表題欄を左下に配置するかどうかのフラグ
		/// </summary>
		[DataMember]
		public virtual bool? IsLeftBottomTitle
		{
			get
			{
				return this.isLeftBottomTitleField;
			}

			set
			{
				// Same rule as IsLeftTopTitle; AfterDeserialize sets this flag to true as the
				// default corner.
				if ((!this.isLeftBottomTitleField.HasValue) || (!this.isLeftBottomTitleField.Equals(value)))
				{
					OnBeforePropertyChanged("IsLeftBottomTitle", this);
					this.isLeftBottomTitleField = value;
					OnAfterPropertyChanged("IsLeftBottomTitle", this);
				}
			}
		}

		/// <summary>
		/// 表題欄を右下に配置するかどうかのフラグ
		/// </summary>
		[DataMember]
		public virtual bool? IsRightBottomTitle
		{
			get
			{
				return this.isRightBottomTitleField;
			}

			set
			{
				// Same rule as IsLeftTopTitle; a cleared corner that is already false raises
				// nothing, which is what stops the clearing from repeating.
				if ((!this.isRightBottomTitleField.HasValue) || (!this.isRightBottomTitleField.Equals(value)))
				{
					OnBeforePropertyChanged("IsRightBottomTitle", this);
					this.isRightBottomTitleField = value;
					OnAfterPropertyChanged("IsRightBottomTitle", this);
				}
			}
		}

		/// <summary>
		/// 表題欄・行数
		/// </summary>
		[DataMember]
		public virtual int TitleRow
		{
			get
			{
				return this.titleRowField;
			}

			set
			{
				// Row count of the title block grid; only a changed value is stored and reported.
				if (!this.titleRowField.Equals(value))
				{
					OnBeforePropertyChanged("TitleRow", this);
					this.titleRowField = value;
					OnAfterPropertyChanged("TitleRow", this);
				}
			}
		}

		/// <summary>
		/// 表題欄・列数
		/// </summary>
		[DataMember]
		public virtual int TitleCol
		{
			get
			{
				return this.titleColField;
			}

			set
			{
				if (!this.titleColField.Equals(value))
				{
					OnBeforePropertyChanged("TitleCol", this);
					this.titleColField = value;
					OnAfterPropertyChanged("TitleCol", this);
				}
			}
		}

		/// <summary>
		/// 表題欄の高さ
		/// </summary>
		[DataMember]
		public virtual long TitleHeight
		{
			get
			{
				return this.titleHeightField;
			}

			set
			{
				// Value comparison on long, so only a changed height is stored and reported.
				if (!this.titleHeightField.Equals(value))
				{
					OnBeforePropertyChanged("TitleHeight", this);
					this.titleHeightField = value;
					OnAfterPropertyChanged("TitleHeight", this);
				}
			}
		}

		/// <summary>
		/// 表題欄の幅
		/// </summary>
		[DataMember]
		public virtual long TitleWidth
		{
			get
			{
				return this.titleWidthField;
			}

			set
			{
				if (!this.titleWidthField.Equals(value))
				{
					OnBeforePropertyChanged("TitleWidth", this);
					this.titleWidthField = value;
					OnAfterPropertyChanged("TitleWidth", this);
				}
			}
		}

		/// <summary>
		/// 表題欄の線幅
		/// </summary>
		[DataMember]
		public virtual decimal TitleLineThickness
		{
			get
			{
				return this.titleLineThicknessField;
			}

			set
			{
				// Decimal Equals ignores trailing zeros, so 0.20m replacing 0.2m is treated as no
				// change.
				if (!this.titleLineThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("TitleLineThickness", this);
					this.titleLineThicknessField = value;
					OnAfterPropertyChanged("TitleLineThickness", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング・行分
		/// </summary>
		[DataMember]
		public virtual int ZoningRow
		{
			get
			{
				return this.zoningRowField;
			}

			set
			{
				if (!this.zoningRowField.Equals(value))
				{
					OnBeforePropertyChanged("ZoningRow", this);
					this.zoningRowField = value;
					OnAfterPropertyChanged("ZoningRow", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング・列分
		/// </summary>
		[DataMember]
		public virtual int ZoningCol
		{
			get
			{
				return this.zoningColField;
			}

			set
			{
				if (!this.zoningColField.Equals(value))
				{
					OnBeforePropertyChanged("ZoningCol", this);
					this.zoningColField = value;
					OnAfterPropertyChanged("ZoningCol", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング外枠線の幅
		/// </summary>
		[DataMember]
		public virtual decimal ZoningThickness
		{
			get
			{
				return this.zoningThicknessField;
			}

			set
			{
				if (!this.zoningThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("ZoningThickness", this);
					this.zoningThicknessField = value;
					OnAfterPropertyChanged("ZoningThickness", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング・フォント名
		/// </summary>
		[DataMember]
		public virtual string ZoningFontName
		{
			get
			{
				return this.zoningFontNameField;
			}

			set
			{
				// Fires whenever the stored name is null, even when null is assigned again;
				// otherwise string Equals compares content, so a different string instance with
				// the same text is ignored.
				if ((this.zoningFontNameField == null) || (!this.zoningFontNameField.Equals(value)))
				{
					OnBeforePropertyChanged("ZoningFontName", this);
					this.zoningFontNameField = value;
					OnAfterPropertyChanged("ZoningFontName", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング・フォントのサイズ
		/// </summary>
		[DataMember]
		public virtual long ZoningFontSize
		{
			get
			{
				return this.zoningFontSizeField;
			}

			set
			{
				if (!this.zoningFontSizeField.Equals(value))
				{
					OnBeforePropertyChanged("ZoningFontSize", this);
					this.zoningFontSizeField = value;
					OnAfterPropertyChanged("ZoningFontSize", this);
				}
			}
		}

		/// <summary>
		/// ゾーニング外枠線間の間隔
		/// </summary>
		[DataMember]
		public virtual long ZoningMargin
		{
			get
			{
				return this.zoningMarginField;
			}

			set
			{
				if (!this.zoningMarginField.Equals(value))
				{
					OnBeforePropertyChanged("ZoningMargin", this);
					this.zoningMarginField = value;
					OnAfterPropertyChanged("ZoningMargin", this);
				}
			}
		}

		/// <summary>
		/// 縦のゾーニング種別の文字列
		/// </summary>
		[DataMember]
		public virtual string StringRowZoningType
		{
			get
			{
				return this.stringRowZoningTypeField;
			}

			set
			{
				// Same null rule as ZoningFontName; this string is the persisted form behind
				// RowZoningType.
				if ((this.stringRowZoningTypeField == null) || (!this.stringRowZoningTypeField.Equals(value)))
				{
					OnBeforePropertyChanged("StringRowZoningType", this);
					this.stringRowZoningTypeField = value;
					OnAfterPropertyChanged("StringRowZoningType", this);
				}
			}
		}

		/// <summary>
		/// 横のゾーニング種別の文字列
		/// </summary>
		[DataMember]
		public virtual string StringColZoningType
		{
			get
			{
				return this.stringColZoningTypeField;
			}

			set
			{
				// Same null rule as ZoningFontName; this string is the persisted form behind
				// ColZoningType.
				if ((this.stringColZoningTypeField == null) || (!this.stringColZoningTypeField.Equals(value)))
				{
					OnBeforePropertyChanged("StringColZoningType", this);
					this.stringColZoningTypeField = value;
					OnAfterPropertyChanged("StringColZoningType", this);
				}
			}
		}

		/// <summary>
		/// 表題欄の有効無効フラグ
		/// </summary>
		[DataMember]
		public virtual bool? EnableTitle
		{
			get
			{
				return this.enableTitleField;
			}

			set
			{
				// Same HasValue rule as the corner flags, so assigning null over null still
				// notifies.
				if ((!this.enableTitleField.HasValue) || (!this.enableTitleField.Equals(value)))
				{
					OnBeforePropertyChanged("EnableTitle", this);
					this.enableTitleField = value;
					OnAfterPropertyChanged("EnableTitle", this);
				}
			}
		}

		/// <summary>
		/// 値が変更された後に呼び出されます。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <param name="sender">送信元オブジェクト</param>
		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			// 表題欄の配置位置は一か所だけ有効にする
			if (propertyName == "IsLeftTopTitle")
			{
				// Trace: setting IsLeftTopTitle to true runs this branch, which assigns false to
				// the other three; a corner that was null or true changes and notifies, entering
				// this method with a false value so no further clearing happens, while one already
				// false raises nothing. Setting a corner to false or null clears nothing.
				if (IsLeftTopTitle.GetValueOrDefault())
				{
					this.IsRightTopTitle = false;
					this.IsLeftBottomTitle = false;
					this.IsRightBottomTitle = false;
				}
			}
			else if (propertyName == "IsRightTopTitle")
			{
				if (IsRightTopTitle.GetValueOrDefault())
				{
					this.IsLeftTopTitle = false;
					this.IsLeftBottomTitle = false;
					this.IsRightBottomTitle = false;
				}
			}
			else if (propertyName == "IsLeftBottomTitle")
			{
				if (IsLeftBottomTitle.GetValueOrDefault())
				{
					this.IsLeftTopTitle = false;
					this.IsRightTopTitle = false;
					this.IsRightBottomTitle = false;
				}
			}
			else if (propertyName == "IsRightBottomTitle")
			{
				if (IsRightBottomTitle.GetValueOrDefault())
				{
					this.IsLeftTopTitle = false;
					this.IsRightTopTitle = false;
					this.IsLeftBottomTitle = false;
				}
			}

			// The base notification for the changed corner runs last, so its listeners see the
			// other corners already cleared and their own notifications raised first.
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		/// <summary>
		/// デシリアライズ完了時に呼び出し
		/// </summary>
		public override void AfterDeserialize()
		{
            // PaperWidth and PaperHeight return 0 when SelectedPaperIndex is negative or the list
            // is empty, so either case resets every setting below; a non-negative index at or past
            // the list count makes them throw instead.
            if (PaperSizeInfos == null || PaperWidth == 0 || PaperHeight == 0)
            {
				ZoningThickness = UnitConverterD.Mm2Du(0.2);				// ゾーニング外枠線の幅
				ZoningMargin = UnitConverterD.Mm2Du(5.0);					// ゾーニングの外枠線間の間隔
				// Goes through ZoningFont, which stores the family's name in the serialized
				// ZoningFontName.
				ZoningFont = new FontFamily("Arial");						// ゾーニングのフォント
				ZoningFontSize = UnitConverterD.Pt2Du(9);					// ゾーニングのフォントサイズ
				TitleLineThickness = UnitConverterD.Mm2Du(0.2);				// 表題欄の線幅
				// The typed zoning properties write their text form into StringRowZoningType and
				// StringColZoningType, which are what get persisted.
				RowZoningType = ZoningSymbolType.AlphabeticalAscending;		// ゾーニング行番号参照:アルファベット昇順
				ColZoningType = ZoningSymbolType.NumericalAscending;		// ゾーニング列番号参照:数字昇順
				EnableTitle = true;											// 表題欄の有効・無効設定
                // Setting this corner true also clears the other three corner flags through
                // OnAfterPropertyChanged.
                IsLeftBottomTitle = true;
				ZoningCol = 4;                                              // ゾーニング分割数 列
				ZoningRow = 5;                                              // ゾーニング分割数 行
				TitleRow = 4;                                               // 表題情報枠行数
				TitleCol = 2;                                               // 表題情報枠列数
				TitleWidth = UnitConverterD.Mm2Du(100);                     // 表題情報枠幅 100 mm
				TitleHeight = UnitConverterD.Mm2Du(40);                     // 表題情報枠高さ 40 mm
				// Passing true replaces the list unconditionally; SelectedPaperIndex keeps its
				// loaded value, so an index of 0 selects the first entry, A6.
				CreatePaperSizeInfos(true);
            }
		}

		/// <summary>
		/// 用紙サイズ情報を作成するメソッド
		/// </summary>
		public void CreatePaperSizeInfos(bool isFirstTime)
		{
			// 初回でない場合は、既に用紙サイズ情報が入っていれば作成しない
			if (!isFirstTime)
			{
				// Only on a non-first call is an existing non-empty list kept untouched; an empty
				// list is rebuilt.
				if (PaperSizeInfos != null && 0 < PaperSizeInfos.Count)
				{
					return;
				}
			}
				
			// Assigning a new instance always passes the setter's reference check, so
			// notifications fire. Every entry has width greater than height, and
			// SelectedPaperIndex follows this order, A6 to A0 then B6 to B0, so index 2 is A4 and
			// index 7 is B6.
			PaperSizeInfos = new ObservableCollection<PaperSizeInfo>
			{
				new PaperSizeInfo(isDefault : true, name : "A6", width : UnitConverterD.Mm2Du(148), height : UnitConverterD.Mm2Du(105)),
				new PaperSizeInfo(isDefault : true, name : "A5", width : UnitConverterD.Mm2Du(210), height : UnitConverterD.Mm2Du(148)),
				new PaperSizeInfo(isDefault : true, name : "A4", width : UnitConverterD.Mm2Du(297), height : UnitConverterD.Mm2Du(210)),
				new PaperSizeInfo(isDefault : true, name : "A3", width : UnitConverterD.Mm2Du(420), height : UnitConverterD.Mm2Du(297)),
				new PaperSizeInfo(isDefault : true, name : "A2", width : UnitConverterD.Mm2Du(594), height : UnitConverterD.Mm2Du(420)),
				new PaperSizeInfo(isDefault : true, name : "A1", width : UnitConverterD.Mm2Du(841), height : UnitConverterD.Mm2Du(594)),
				new PaperSizeInfo(isDefault : true, name : "A0", width : UnitConverterD.Mm2Du(1189), height : UnitConverterD.Mm2Du(841)),
				new PaperSizeInfo(isDefault : true, name : "B6", width : UnitConverterD.Mm2Du(182), height : UnitConverterD.Mm2Du(128)),
				new PaperSizeInfo(isDefault : true, name : "B5", width : UnitConverterD.Mm2Du(257), height : UnitConverterD.Mm2Du(182)),
				new PaperSizeInfo(isDefault : true, name : "B4", width : UnitConverterD.Mm2Du(364), height : UnitConverterD.Mm2Du(257)),
				new PaperSizeInfo(isDefault : true, name : "B3", width : UnitConverterD.Mm2Du(514), height : UnitConverterD.Mm2Du(364)),
				new PaperSizeInfo(isDefault : true, name : "B2", width : UnitConverterD.Mm2Du(728), height : UnitConverterD.Mm2Du(515)),
				new PaperSizeInfo(isDefault : true, name : "B1", width : UnitConverterD.Mm2Du(1030), height : UnitConverterD.Mm2Du(728)),
				new PaperSizeInfo(isDefault : true, name : "B0", width : UnitConverterD.Mm2Du(1456), height : UnitConverterD.Mm2Du(1030)),
			};
		}

		/// <summary>
		/// 指定された用紙サイズ情報を追加する
		/// </summary>
		/// <param name="previousMgr">追加元の用紙サイズ情報</param>
		public void ClonePaperSizeInfos(ObservableCollection<PaperSizeInfo> previousMgr)
		{
			// Appends the same PaperSizeInfo objects instead of copies, so both collections share
			// entries and a later rotation through one is seen by the other; existing entries are
			// kept, so calling this twice duplicates them. A null argument throws when the foreach
			// begins.
			foreach (PaperSizeInfo prev in previousMgr)
			{
				this.PaperSizeInfos.Add(prev);
			}
		}

		/// <summary>
		/// 各用紙の縦・横を入れ替える
		/// </summary>
		public void RotatePaperSizeInfos()
		{
			// Swaps width and height of every entry in place, so two calls restore the original
			// values; IsTransverse is not changed here.
			foreach (PaperSizeInfo psInfo in PaperSizeInfos)
			{
				var width = psInfo.Width;
                var height = psInfo.Height;
                psInfo.Width = height;
                psInfo.Height = width;
            }
		}

		/// <summary>
		/// FontFamily型で要素を作る場合、ConfigとかでException出して死ぬので、string型にしとく
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public FontFamily ZoningFont
		{
			// Builds a new FontFamily on every read from the stored name, so two reads return
			// different objects; a null ZoningFontName makes the FontFamily constructor throw.
			get { return new FontFamily(this.ZoningFontName); }
			set
			{
				// Stores the family's text through ZoningFontName, which notifies only if the text
				// differs; the ZoningFont notification on the next line is raised on every
				// assignment, changed or not.
				ZoningFontName = value.ToString();
				OnPropertyChanged(ZoningFontProperty);
			}
		}

		/// <summary>
		/// 縦のゾーニング種別
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public ZoningSymbolType RowZoningType
		{
			get
			{
				// Parses the stored string on each read; reading back what the setter wrote
				// depends on ZoningSymbolType.GetType accepting the text that ToString produces
				// for the same value.
				return ZoningSymbolType.GetType(StringRowZoningType);
			}
			set
			{
				StringRowZoningType = value.ToString();
			}
		}

		/// <summary>
		/// 横のゾーニング種別
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public ZoningSymbolType ColZoningType
		{
			get
			{
				// Same parse as RowZoningType, reading the column string instead.
				return ZoningSymbolType.GetType(StringColZoningType);
			}
			set
			{
				StringColZoningType = value.ToString();
			}
		}

		/// <summary>
		/// 選択中の用紙サイズの用紙名
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public string PaperName
		{
			get
			{
				// Guards only a negative index or an empty list, returning an empty string; an
				// index at or past the count, such as 14 with the 14 default entries, makes the
				// indexer throw.
				if ((SelectedPaperIndex < 0) || (this.PaperSizeInfos.Count < 1))
				{
					return string.Empty;
				}

				return this.PaperSizeInfos[SelectedPaperIndex].Name;
			}
		}

		/// <summary>
		/// 選択中の用紙サイズの用紙の幅
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public long PaperWidth
		{
			get
			{
				// Returns 0 under the same guard as PaperName, which AfterDeserialize treats as
				// the sign that the defaults must be restored.
				if ((SelectedPaperIndex < 0) || (this.PaperSizeInfos.Count < 1))
				{
					return 0;
				}

				return this.PaperSizeInfos[SelectedPaperIndex].Width;
			}
		}

		/// <summary>
		/// 選択中の用紙サイズの用紙の高さ
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoBuf.ProtoIgnore]
		public long PaperHeight
		{
			get
			{
				// Same guard and return value as PaperWidth, read from the selected entry's
				// Height.
				if ((SelectedPaperIndex < 0) || (this.PaperSizeInfos.Count < 1))
				{
					return 0;
				}

				return this.PaperSizeInfos[SelectedPaperIndex].Height;
			}
		}
        
    }
}
