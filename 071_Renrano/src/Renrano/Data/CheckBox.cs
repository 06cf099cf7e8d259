using MessagePack;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ProtoBuf;
using BitType = Renrano.Type.EditType.BitType;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
	[SerializableAttribute()]
	[GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRoot(Namespace = "http://schemas.example/2011", IsNullable = true)]
	[DataContractAttribute(Name = "CheckBox", Namespace = "http://schemas.example/2011")]
	[ProtoContractAttribute]
	public class CheckBox : Data.CheckableObject, ICheckableObject
	{
		///<summary>
		/// CoreInfoに存在するCheckBoxを列挙する。
		/// CheckBoxはシートのIEnumerableに所属しているため、CoreInfoから辿って列挙する必要がある。
		/// </summary>
		/// <param name="core">列挙したいデータコア。</param>
		/// <returns>CheckBox一覧。</returns>
		public static IEnumerable<Data.CheckBox> AllCheckBoxes(IDataCoreInfo core)
		{
			return AllCheckableObjects(core).OfType<Data.CheckBox>();
		}

		/// <summary>
		/// 名前を設定するときに絶対に被らない名前を返す。
		/// </summary>
		/// <param name="core">対象となるデータコア。</param>
		/// <returns>重複しない名前。</returns>
		public static string EnsureName(IDataCoreInfo core, string input)
		{
			var data_core = core;
			while (data_core != null)
			{
				var names = GetCheckBoxesFromCore(core).Select(a => a.Name);
				var candidate = input;
				while (names.Contains(candidate))
				{
					var prefix = candidate;
					var number = 1;
					var match = Regex.Match(candidate, "^(.*?)(\\d+)$");
					if (match.Success)
					{
						prefix = match.Groups[1].Value;
						number = int.Parse(match.Groups[2].Value) + 1;
					}

					candidate = prefix + number;
				}

				return candidate;
			}

			return input;
		}

		/// <summary>
		/// 枠内のCheckBoxを返す
		/// </summary>
		public static IEnumerable<Data.CheckBox> GetCheckBoxesInOrFromFrame(IDataCoreInfo core)
		{
			return GetCheckableObjectsInOrFromFrame(core).OfType<Data.CheckBox>();
		}

		public static IEnumerable<Data.CheckBox> GetCheckBoxesFromCore(IDataCoreInfo core)
		{
			var result = Enumerable.Empty<Data.CheckBox>();
			switch (core.EditType.ToBitType())
			{
				case BitType.Bit1:
					result = GetCheckBoxesInOrFromFrame(core);
					break;
				default:
				{
					if (core.EditType.ToBitType() == BitType.Bit8 || core.EditType.ToBitType() == BitType.Bit16)
					{
						result = GetSheetCheckBoxesWithoutFrame(core);
					}

					break;
				}
			}
			return result;
		}

		/// <summary>
		/// 枠を含まないシートにあるCheckBoxを返す。
		/// </summary>
		/// <param name="core">シートを含んだデータコア。</param>
		/// <returns>枠を含まないチェックボックス。</returns>
		public static IEnumerable<Data.CheckBox> GetSheetCheckBoxesWithoutFrame(IDataCoreInfo core)
		{
			return GetSheetCheckableObjectsWithoutFrame(core).OfType<Data.CheckBox>();
		}

		public override bool CanSetNameTo(string new_name)
		{
			var check_box = this;
			while (check_box.BelongDataCore != null)
			{
				return !GetCheckBoxesFromCore(check_box.BelongDataCore).Where(a => a != check_box).Any(a => a.Name == new_name);
			}

			return true;
		}
		public override bool TrySetName(string name)
		{
			if (Name == name)
				return true;
			var data_core = BelongDataCore;
			while (data_core != null)
			{
				if (GetCheckBoxesFromCore(BelongDataCore).Select(a => a.Name).Contains(name))
					return false;
				Name = name;
				return true;
			}

			Name = name;
			return true;
		}

		/// <summary>
		/// CheckBoxのコンストラクタ
		/// </summary>
		/// <param name="name">チェックボックスの名前</param>
		/// <param name="is_checked">チェック状態</param>
		/// <param name="style">ファイルのチェック状態(D:デフォルト(/), ティックマーク, バツマーク）　"0"と"‐"はマージ後のN/Aを示す文字</param>
		/// <param name="outside_thickness">外側の正方形の線の太さ</param>
		/// <param name="outside_color">外側の正方形の色</param>
		/// <param name="inside_thickness">内側の正方形の線の太さ</param>
		/// <param name="inside_color">内側の正方形の色</param>
		/// <param name="size">正方形の大きさ</param>
		/// <param name="padding">内側と外側の正方形に対する相対パディング</param>
		/// <param name="point_x">チェックボックスの中心x座標</param>
		/// <param name="point_y">チェックボックスの中心y座標</param>
		public CheckBox(string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color,
			long size, long padding, long point_x, long point_y)
			: this(IDManager.Instance.GetUniqueID(), name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y)
		{
		}

		/// <summary>
		/// CheckBoxのコンストラクタ
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="name">チェックボックスの名前</param>
		/// <param name="is_checked">チェック状態</param>
		/// <param name="style">ファイルのチェック状態(D:デフォルト(/), ティックマーク, バツマーク）　"0"と"‐"はマージ後のN/Aを示す文字</param>
		/// <param name="outside_thickness">外側の正方形の線の太さ</param>
		/// <param name="outside_color">外側の正方形の色</param>
		/// <param name="inside_thickness">内側の正方形の線の太さ</param>
		/// <param name="inside_color">内側の正方形の色</param>
		/// <param name="size">正方形の大きさ</param>
		/// <param name="padding">内側と外側の正方形に対する相対パディング</param>
		/// <param name="point_x">チェックボックスの中心x座標</param>
		/// <param name="point_y">チェックボックスの中心y座標</param>
		public CheckBox(int id, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color,
			long size, long padding, long point_x, long point_y) : base(id, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y)
		{
		}

		public CheckBox()
		{
		}

		/// <summary>
		/// アイテムタイプを返す。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override ItemType ObjectType => ItemType.CheckBox;

		/// <summary>
		/// 指定したアイテムの複製を作成する。
		/// </summary>
		public override AbstractData Clone(bool refresh_id)
		{
			return new CheckBox(
				refresh_id ? IDManager.Instance.GetUniqueID() : ID,
				Name, IsChecked, Style,
				OutsideThickness, OutsideColor,
				InsideThickness, InsideColor, Size,
				Padding, PointX, PointY);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// 指定したものの値と同じになる。
		/// </summary>
		/// <param name="other">コピー元のチェックボックス</param>
		public void CopyFrom(CheckBox other)
		{
			SizeSetter = other.Size;
			PointX = other.PointX;
			PointY = other.PointY;
			Name = other.Name;
			IsChecked = other.IsChecked;
			Style = other.Style;
			OutsideThicknessSetter = other.OutsideThickness;
			OutsideColor = other.OutsideColor;
			InsideThicknessSetter = other.InsideThickness;
			InsideColor = other.InsideColor;
			PaddingSetter = other.Padding;
		}

		//CheckBoxをEnumerableに依存せず構成する。
		public IEnumerable<AbstractData> GetDrawingObjects()
		{
			yield return _get_outside_rectangle_object();
			if (IsChecked)
			{
				var style = Style.ToEnum<CheckBoxStyle>();
				switch (style)
				{
					case CheckBoxStyle.Tick:
					{
						foreach (var item in _get_inside_square_objects())
						{
							yield return item;
						}

						break;
					}
					case CheckBoxStyle.Cross:
					{
						foreach (var item in _get_inside_check_mark_objects())
						{
							yield return item;
						}

						break;
					}
				}
			}
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}
		public override EntityHash CreateHash()
		{
			EntityHash result = default(EntityHash);
			result.v1 = $@"check_box:cp={CenterPoint()}";
			result.v2 = $@"check_box:cp={CenterPoint()},name={Name},is_checked={IsChecked.ToString()}";
			result.v3 = $@"check_box:cp={CenterPoint()},size={Size},style={Style},outsideThickness={OutsideThickness},outsideColor={OutsideColor:x8},padding={Padding},insideThickness={InsideThickness},insideColor={InsideColor:x8}";
			return result;
		}
	}
}
