using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

namespace Renrano.Type
{
	/// <summary>
	/// 寸法線テキスト可変型種別の列挙体を提供します。
	/// </summary>
	public abstract class DimensionTextHorizontalType : QType
	{
		#region フィールド

		/// <summary>
		/// ビットマスクを示します。
		/// </summary>
		protected BigInteger _bit;

		/// <summary>
		/// テキスト位置の種別を示します。
		/// </summary>
		public enum BitType
		{
			///<summary>始点</summary>
			Start,
			///<summary>中央</summary>
			Center,
			///<summary>終点</summary>
			End,
			///<summary>フリー</summary>
			Free,
			/// <summary>
			/// Sentinel that must stay last. Its value, 4, equals the number of positions, and no
			/// entry uses it.
			/// </summary>
			__END_OF_ENUM
		}

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// 始点
		/// </summary>
		public static DimensionTextHorizontalType Start;

		/// <summary>
		/// 中央
		/// </summary>
		public static DimensionTextHorizontalType Center;

		/// <summary>
		/// 終点
		/// </summary>
		public static DimensionTextHorizontalType End;

		/// <summary>
		/// フリー
		/// </summary>
		public static DimensionTextHorizontalType Free;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, DimensionTextHorizontalType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, DimensionTextHorizontalType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ
		/// <summary>
		/// DimensionTextHorizontalType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected DimensionTextHorizontalType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description)
		{
			_bit = bit;
			// Bit and kind are passed in by each entry instead of being derived here.
			_bitType = bitType;
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// DimensionTextHorizontalType の静的初期化を行います。
		/// </summary>
		static DimensionTextHorizontalType()
		{
			// The entries must exist before the two tables below are built.
			Start = new StartEntry();
			Center = new CenterEntry();
			End = new EndEntry();
			Free = new FreeEntry();

			var enums = new DimensionTextHorizontalType[] { Start, Center, End, Free };
			// The table is keyed by ToString. GetType callers must pass that same string, and two
			// entries with the same string would make ToDictionary throw.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// Keys are 1, 2, 4 and 8. They are literals, so reordering BitType leaves them
			// unchanged.
			BigIntDictionary = enums.ToDictionary(a => a.ToBit(), a => a);
		}
		#endregion

		#region メソッド

		/// <summary>
		/// ビット値を取得します。
		/// </summary>
		/// <returns>ビット値。</returns>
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
		/// <returns>DimensionTextHorizontalTypeのインスタンス。</returns>
		public static DimensionTextHorizontalType GetType(string type)
		{
			// An unknown string throws KeyNotFoundException, and null throws
			// ArgumentNullException.
			return DimensionTextHorizontalType.Dictionary[type];
		}

		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => DimensionTextHorizontalType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// DimensionTextHorizontalType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class StartEntry : DimensionTextHorizontalType
		{
			/// <summary>
			/// The stored names differ from the member names. Start is "LEFT", End is "REMAIN" and
			/// Free is "RIGHT", and anything matching by name must use these strings.
			/// </summary>
			public StartEntry()
				: base("LEFT", "IDS_START", new BigInteger(1) << 0, BitType.Start)
			{
			}
		}

		/// <summary>
		/// DimensionTextHorizontalType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class CenterEntry : DimensionTextHorizontalType
		{
			public CenterEntry()
				: base("CENTER", "IDS_CENTER", new BigInteger(1) << 1, BitType.Center)
			{
			}
		}

		/// <summary>
		/// DimensionTextHorizontalType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class EndEntry : DimensionTextHorizontalType
		{
			/// <summary>
			/// Bit 4 (1 &lt;&lt; 2) stays paired with End only because the literal matches.
			/// </summary>
			public EndEntry()
				: base("REMAIN", "IDS_END", new BigInteger(1) << 2, BitType.End)
			{
			}
		}

		/// <summary>
		/// DimensionTextHorizontalType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class FreeEntry : DimensionTextHorizontalType
		{
			/// <summary>
			/// Bit 8 (1 &lt;&lt; 3). The name "RIGHT" belongs to Free, not to End.
			/// </summary>
			public FreeEntry()
				: base("RIGHT", "IDS_FREE", new BigInteger(1) << 3, BitType.Free)
			{
			}
		}
		#endregion
	}
}
