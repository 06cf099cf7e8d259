/*
 * Holds three integer dash settings for a line and fills them from a parsed property node.
 * SetDatas walks the node's child entries and turns each recognised one into a number through the
 * shared NumericData command. It stores the number through a property setter, so each real change
 * raises the base class's before and after notifications. Anything it cannot use is reported to
 * CommandCheck, and the loop carries on.
 */
using System;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	/// <summary>
	/// 破線パラメータ
	/// </summary>
	[DataContract(Name = "DashLineParametersData", Namespace = "http://schema.vendor.example/2011/qconv")]
	public class DashLineParametersData : AbstractGeometryData
	{
		#region プロパティメンバ
		/// <summary>
		/// 大きい点の大きさ
		/// </summary>
		private int _dashLength;

		/// <summary>
		/// 小さい点の大きさ
		/// </summary>
		private int _dotLength;

		/// <summary>
		/// 空白の長さ
		/// </summary>
		private int _blankLength;
		#endregion

		#region プロパティ
		/// <summary>
		/// 大きい点の大きさ
		/// </summary>
		[DataMember]
		public int DashLength
		{
			get { return this._dashLength; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._dashLength.Equals(value))
				{
					return;
				}

				// The before-notification fires while the old value is still stored and the
				// after-notification fires once the new one is in place; every setter here keeps
				// this order.
				this.OnBeforePropertyChanged(nameof(this.DashLength), this);
				this._dashLength = value;
				this.OnAfterPropertyChanged(nameof(this.DashLength), this);
			}
		}

		/// <summary>
		/// 小さい点の大きさ
		/// </summary>
		[DataMember]
		public int DotLength
		{
			get { return this._dotLength; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._dotLength.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.DotLength), this);
				this._dotLength = value;
				this.OnAfterPropertyChanged(nameof(this.DotLength), this);
			}
		}

		/// <summary>
		/// 空白の長さ
		/// </summary>
		[DataMember]
		public int BlankLength
		{
			get { return this._blankLength; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._blankLength.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.BlankLength), this);
				this._blankLength = value;
				this.OnAfterPropertyChanged(nameof(this.BlankLength), this);
			}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DashLineParametersData()
		{
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 汎用データとの紐付け
		/// </summary>
		/// <param name="data">汎用データ</param>
		public void SetDatas(ParsecData data)
		{
			// A node with no child list is reported with an empty context and leaves all three
			// lengths unchanged.
			if (data.Propertys == null)
			{
				Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}

			// Entries are applied in order, so a key that appears twice keeps its last parsed
			// value.
			foreach (ParsecData value in data.Propertys)
			{
				switch (value.GetTypeName())
				{
					// An entry carrying the parent node's own type name is skipped, and because
					// this guard is tested first it wins even over the named cases below.
					case var _ when value.GetTypeName() == data.GetTypeName():
						continue;

					// 破線ピッチの設定
					case "Dash_pitch":
						// Dash_pitch is stored in DashLength. If the numeric command gives no
						// NumericData, the entry is reported with the parent's type name as
						// context and the property keeps its previous value.
						NumericData dashPitch = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (dashPitch != null)
						{
							this.DashLength = (int)dashPitch.GetInt();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

					// 破線大点大きさの設定
					case "Dash_dot_length":
						NumericData dashDotNumeric = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (dashDotNumeric != null)
						{
							this.DotLength = (int)dashDotNumeric.GetInt();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

					// 破線空白の長さの設定
					case "Dash_blank_length":
						NumericData dashBlankNumeric = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (dashBlankNumeric != null)
						{
							this.BlankLength = (int)dashBlankNumeric.GetInt();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

					// データが見つからない場合、エラーコマンドとして扱う
					default:
						// An unrecognised key is reported without stopping the loop, so the
						// entries after it are still applied.
						Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						break;
				}
			}
		}

		/// <summary>
		/// クローンを作成
		/// </summary>
		/// <returns>クローン情報</returns>
		public virtual DashLineParametersData Clone()
		{
			// MemberwiseClone copies fields without running the constructor or raising
			// notifications; this class's own fields are ints, so the copy's lengths do not change
			// with the original.
			return (DashLineParametersData)this.MemberwiseClone();
		}
		#endregion
	}
}
