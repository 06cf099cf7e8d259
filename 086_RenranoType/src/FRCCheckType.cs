using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

namespace Renrano.Type
{
	/// <summary>
	/// FRCチェック種別を提供します。
	/// </summary>
	public abstract class FRCCheckType : QType
	{
		#region フィールド

		/// <summary>
		/// ビットマスクを示します。
		/// </summary>
		protected BigInteger _bit;

		/// <summary>
		/// 属性の種別を示します。
		/// </summary>
		public enum BitType
		{
			//個々のチェック
			///<summary>ローカルライブラリ</summary>
			UseLocalLibrary,
			///<summary>アラートライブラリ</summary>
			UseAlertLibrary,
			///<summary>共有ライブラリ</summary>
			UseShareLibrary,
			///<summary>承認待ち又は未承認ライブラリ</summary>
			UseUnApprovedLibrary,
			///<summary>ローカルライブラリの属性</summary>
			UseLocalLibraryAttribute,
			///<summary>ローカルライブラリのシンボル</summary>
			UseLocalLibrarySymbol,
			///<summary>ローカルライブラリのフットプリント</summary>
			UseLocalLibraryFootprint,
			///<summary>ローカルライブラリのフットプリント割り当て</summary>
			UseLocalLibraryFootprintAssign,
			/// <summary>
			/// Sentinel that must stay last. Its value, 8, equals the number of checks, and no
			/// entry uses it.
			/// </summary>
			__END_OF_ENUM,
			// Kinds that the design data code names; no entry carries them, so they sit after the end mark
			// and leave its value as it was.
			Image,
			MultiBoard,
			MultiBoardDistance,
			SameLayer,
			SameLayerDistance,
			TwoBoard,
		};

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// ローカルライブラリ
		/// </summary>
		public static FRCCheckType UseLocalLibrary;

		/// <summary>
		/// アラートライブラリ
		/// </summary>
		public static FRCCheckType UseAlertLibrary;

		/// <summary>
		/// 共有ライブラリ
		/// </summary>
		public static FRCCheckType UseShareLibrary;

		/// <summary>
		/// 承認待ち又は未承認ライブラリ
		/// </summary>
		public static FRCCheckType UseUnApprovedLibrary;

		/// <summary>
		/// ローカルライブラリの属性
		/// </summary>
		public static FRCCheckType UseLocalLibraryAttribute;

		/// <summary>
		/// ローカルライブラリのシンボル
		/// </summary>
		public static FRCCheckType UseLocalLibrarySymbol;

		/// <summary>
		/// ローカルライブラリのフットプリント
		/// </summary>
		public static FRCCheckType UseLocalLibraryFootprint;

		/// <summary>
		/// ローカルライブラリのフットプリント割り当て
		/// </summary>
		public static FRCCheckType UseLocalLibraryFootprintAssign;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, FRCCheckType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, FRCCheckType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ
		/// <summary>
		/// FRCCheckType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected FRCCheckType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description)
		{
			// Each entry supplies its own literal shift, so a new check needs a shift not yet
			// used.
			_bit = bit;
			_bitType = bitType;
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// FRCCheckType のインスタンスを初期化します。
		/// </summary>
		static FRCCheckType()
		{
			// The creation order does not affect the bits, which are literals in each entry.
			UseLocalLibrary = new UseLocalLibraryEntry();
			UseAlertLibrary = new UseAlertLibraryEntry();
			UseShareLibrary = new UseShareLibraryEntry();
			UseUnApprovedLibrary = new UseUnApprovedLibraryEntry();
			UseLocalLibraryAttribute = new UseLocalLibraryAttributeEntry();
			UseLocalLibrarySymbol = new UseLocalLibrarySymbolEntry();
			UseLocalLibraryFootprint = new UseLocalLibraryFootprintEntry();
			UseLocalLibraryFootprintAssign = new UseLocalLibraryFootprintAssignEntry();

			// Every entry must appear in this array, or it is missing from both lookup tables.
			var enums = new FRCCheckType[] {
				UseLocalLibrary, UseAlertLibrary, UseShareLibrary, UseUnApprovedLibrary,
				UseLocalLibraryAttribute, UseLocalLibrarySymbol, UseLocalLibraryFootprint, UseLocalLibraryFootprintAssign
			};
			// Keys come from ToString. Two checks with the same string would make ToDictionary
			// throw.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// The bits run from 1 << 0 = 1 to 1 << 7 = 128, and all eight together make 255. A set
			// of checks can be held as an OR; for example, local plus shared library is 1 | 4 = 5.
			// Such a combined value is not a key here, because only single bits are.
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
		/// <returns>FRCCheckTypeのインスタンス。</returns>
		public static FRCCheckType GetType(string type)
		{
			// An unknown string throws KeyNotFoundException, and null throws
			// ArgumentNullException.
			return FRCCheckType.Dictionary[type];
		}

		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per check, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => FRCCheckType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseLocalLibraryEntry : FRCCheckType
		{
			/// <summary>
			/// UseLocalLibraryEntry のインスタンスを初期化します。
			/// </summary>
			public UseLocalLibraryEntry()
				: base("LOCAL_CHECK", "IDS_LOCAL_CHECK", new BigInteger(1) << 0, BitType.UseLocalLibrary)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseAlertLibraryEntry : FRCCheckType
		{
			/// <summary>
			/// UseAlertLibraryEntry のインスタンスを初期化します。
			/// </summary>
			public UseAlertLibraryEntry()
				: base("ALERT_CHECK", "IDS_ALERT_CHECK", new BigInteger(1) << 1, BitType.UseAlertLibrary)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseShareLibraryEntry : FRCCheckType
		{
			/// <summary>
			/// UseShareLibraryEntry のインスタンスを初期化します。
			/// </summary>
			public UseShareLibraryEntry()
				: base("SHARE_CHECK", "IDS_SHARE_CHECK", new BigInteger(1) << 2, BitType.UseShareLibrary)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseUnApprovedLibraryEntry : FRCCheckType
		{
			/// <summary>
			/// UseUnApprovedLibraryEntry のインスタンスを初期化します。
			/// </summary>
			public UseUnApprovedLibraryEntry()
				: base("APPROVED_CHECK", "IDS_APPROVED_CHECK", new BigInteger(1) << 3, BitType.UseUnApprovedLibrary)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseLocalLibraryAttributeEntry : FRCCheckType
		{
			/// <summary>
			/// UseLocalLibraryAttributeEntry のインスタンスを初期化します。
			/// </summary>
			public UseLocalLibraryAttributeEntry()
				: base("LOCAL_ATTRIBUTE_CHECK", "IDS_LOCAL_ATTRIBUTE_CHECK", new BigInteger(1) << 4, BitType.UseLocalLibraryAttribute)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseLocalLibrarySymbolEntry : FRCCheckType
		{
			/// <summary>
			/// UseLocalLibrarySymbolEntry のインスタンスを初期化します。
			/// </summary>
			public UseLocalLibrarySymbolEntry()
				: base("LOCAL_SYMBOL_CHECK", "IDS_LOCAL_SYMBOL_CHECK", new BigInteger(1) << 5, BitType.UseLocalLibrarySymbol)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseLocalLibraryFootprintEntry : FRCCheckType
		{
			/// <summary>
			/// UseLocalLibraryFootprintEntry のインスタンスを初期化します。
			/// </summary>
			public UseLocalLibraryFootprintEntry()
				: base("LOCAL_FOOTPRINT_CHECK", "IDS_LOCAL_FOOTPRINT_CHECK", new BigInteger(1) << 6, BitType.UseLocalLibraryFootprint)
			{
			}
		}

		/// <summary>
		/// FRCCheckTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class UseLocalLibraryFootprintAssignEntry : FRCCheckType
		{
			/// <summary>
			/// UseLocalLibraryFootprintAssignEntry のインスタンスを初期化します。
			/// </summary>
			public UseLocalLibraryFootprintAssignEntry()
				: base("LOCAL_FOOTPRINT_ASSIGN_CHECK", "IDS_LOCAL_FOOTPRINT_ASSIGN_CHECK", new BigInteger(1) << 7, BitType.UseLocalLibraryFootprintAssign)
			{
			}
		}

		#endregion
	}
}
