using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
	/// <summary>
	/// 制御点種別を提供します。
	/// </summary>
	public abstract class ControlPointType
	{
		#region フィールド

		/// <summary>
		/// 種別の名称を保持します。
		/// </summary>
		private string _typeName;

		/// <summary>
		/// 種別の表示名のリソース名を保持します。
		/// </summary>
		private string _typeNameResource;

		/// <summary>
		/// ビットマスクを示します。
		/// </summary>
		protected BigInteger _bit;

		/// <summary>
		/// 属性の種別を示します。
		/// </summary>
		public enum BitType
		{
			///<summary>クロス。</summary>
			Cross,
			///<summary>斜めクロス。</summary>
			DiagCross,
			///<summary>円。</summary>
			Circle,
			///<summary>矩形。</summary>
			Rectangle,
			/// <summary>
			/// Sentinel that must stay last. Its value, 4, equals the number of shapes, and no
			/// entry uses it.
			/// </summary>
			__END_OF_ENUM,
			// Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
			Clearance,
			DiagonalCross,
			Normal,
			Rect,
			Spacing,
			Square,
			X,
		};

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// クロス。
		/// </summary>
		public static ControlPointType Cross;

		/// <summary>
		/// 斜めクロス。
		/// </summary>
		public static ControlPointType DiagCross;

		/// <summary>
		/// 円。
		/// </summary>
		public static ControlPointType Circle;

		/// <summary>
		/// 矩形。
		/// </summary>
		public static ControlPointType Rectangle;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, ControlPointType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, ControlPointType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// ControlPointType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected ControlPointType(string name, string description)
		{
			_typeName = name;
			_typeNameResource = description;
			// This zero is a placeholder. Each entry's constructor body runs after this and sets
			// the real bit.
			_bit = new BigInteger(0);
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// ControlPointType のインスタンスを初期化します。
		/// </summary>
		static ControlPointType()
		{
			// Creating the entries must come before the tables below are built.
			Cross = new CrossEntry();
			DiagCross = new DiagCrossEntry();
			Circle = new CircleEntry();
			Rectangle = new RectangleEntry();

			var enums = new ControlPointType[] { Cross, DiagCross, Circle, Rectangle };
			// Keys are the names passed to the constructor ("CROSS", "DIAG_CROSS", "CIRCLE",
			// "RECTANGLE") because ToString returns _typeName.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// Bits follow the BitType order: Cross 1, DiagCross 2, Circle 4, Rectangle 8.
			// Reordering BitType changes the stored bits.
			BigIntDictionary = enums.ToDictionary(a => a.ToBit(), a => a);
		}
		#endregion

		#region 継承メソッドの再定義
		/// <summary>
		/// この型を表す文字列表現を返します。
		/// </summary>
		/// <returns>この型の文字列表現。</returns>
		public override string ToString()
		{
			return _typeName;
		}

		/// <summary>
		/// この型の表示名を示す文字列を返します。
		/// </summary>
		/// <returns>文字列。</returns>
		public string ToDescription()
		{
			// The display text is looked up by resource name on every call, not cached.
			return LM.GetTypeResource(_typeNameResource);
		}
		#endregion

		#region メソッド

		/// <summary>
		/// ビット値を取得します。
		/// </summary>
		/// <returns>ControlPointTypeに含まれるビット値。</returns>
		public BigInteger ToBit()
		{
			return _bit;
		}

		/// <summary>
		/// BitTypeを取得します。
		/// </summary>
		/// <returns>ビットタイプ。</returns>
		public BitType ToBitType()
		{
			return _bitType;
		}

		/// <summary>
		/// 文字列からインスタンスを取得します。
		/// </summary>
		/// <param name="type">文字列。</param>
		/// <returns>ControlPointTypeのインスタンス。</returns>
		public static ControlPointType GetType(string type)
		{
			// Matching is case-sensitive on names such as "CIRCLE". An unknown name throws
			// KeyNotFoundException.
			return ControlPointType.Dictionary[type];
		}

		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per shape, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => ControlPointType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// ControlPointType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class CrossEntry : ControlPointType
		{
			/// <summary>
			/// CrossEntry のインスタンスを初期化します。
			/// </summary>
			public CrossEntry()
				: base("CROSS", "IDS_CROSS")
			{
				// The shift count is the enum position, so 1 << 0 = 1.
				_bit = new BigInteger(1) << (int)BitType.Cross;
				_bitType = BitType.Cross;
			}
		}

		/// <summary>
		/// ControlPointType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class DiagCrossEntry : ControlPointType
		{
			/// <summary>
			/// DiagCrossEntry のインスタンスを初期化します。
			/// </summary>
			public DiagCrossEntry()
				: base("DIAG_CROSS", "IDS_DIAG_CROSS")
			{
				_bit = new BigInteger(1) << (int)BitType.DiagCross;
				_bitType = BitType.DiagCross;
			}
		}

		/// <summary>
		/// ControlPointType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class CircleEntry : ControlPointType
		{
			/// <summary>
			/// CircleEntry のインスタンスを初期化します。
			/// </summary>
			public CircleEntry()
				: base("CIRCLE", "IDS_CIRCLE")
			{
				// Circle is the third member, so 1 << 2 = 4.
				_bit = new BigInteger(1) << (int)BitType.Circle;
				_bitType = BitType.Circle;
			}
		}

		/// <summary>
		/// ControlPointType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class RectangleEntry : ControlPointType
		{
			/// <summary>
			/// RectangleEntry のインスタンスを初期化します。
			/// </summary>
			public RectangleEntry()
				: base("RECTANGLE", "IDS_RECTANGLE")
			{
				_bit = new BigInteger(1) << (int)BitType.Rectangle;
				_bitType = BitType.Rectangle;
			}
		}
		#endregion
	}
}
