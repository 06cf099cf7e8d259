using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
	/// <summary>
	/// 銅箔レイヤ種別を提供します。
	/// </summary>
	public abstract class CopperLayerType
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
			///<summary>配線</summary>
			Route,
			///<summary>面</summary>
			Copper,
		};

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// 線。
		/// </summary>
		public static CopperLayerType Route;

		/// <summary>
		/// 面。
		/// </summary>
		public static CopperLayerType Copper;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, CopperLayerType> Dictionary { get; private set; }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// CopperLayerType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected CopperLayerType(string name, string description)
		{
			_typeName = name;
			_typeNameResource = description;
			// Placeholder replaced by each entry's constructor body, which runs after this.
			_bit = new BigInteger(0);
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// CopperLayerType のインスタンスを初期化します。
		/// </summary>
		static CopperLayerType()
		{
			// Both entries must exist before the Dictionary is built from them.
			Route = new RouteEntry();
			Copper = new CopperEntry();

			var enums = new CopperLayerType[] { Route, Copper };
			// Keys are "ROUTE" and "COPPER". This type keeps no table keyed by bit.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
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
			return LM.GetTypeResource(_typeNameResource);
		}
		#endregion

		#region メソッド

		/// <summary>
		/// ビット値を取得します。
		/// </summary>
		/// <returns>CopperLayerTypeに含まれるビット値。</returns>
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
		/// <returns>CopperLayerTypeのインスタンス。</returns>
		public static CopperLayerType GetType(string type)
		{
			// Case-sensitive name lookup. An unknown name throws KeyNotFoundException.
			return CopperLayerType.Dictionary[type];
		}

		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per layer kind, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => CopperLayerType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// CopperLayerType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class RouteEntry : CopperLayerType
		{
			/// <summary>
			/// RouteEntry のインスタンスを初期化します。
			/// </summary>
			public RouteEntry()
				: base("ROUTE", "IDS_ROUTE")
			{
				// The bit comes from the enum position: Route 1 << 0 = 1. Reordering BitType
				// changes it.
				_bit = new BigInteger(1) << (int)BitType.Route;
				_bitType = BitType.Route;
			}
		}

		/// <summary>
		/// CopperLayerType インターフェースに、個々の表現を定義します。
		/// </summary>
		private class CopperEntry : CopperLayerType
		{
			/// <summary>
			/// CopperEntry のインスタンスを初期化します。
			/// </summary>
			public CopperEntry()
				: base("COPPER", "IDS_COPPER")
			{
				// Copper is the second member, so 1 << 1 = 2.
				_bit = new BigInteger(1) << (int)BitType.Copper;
				_bitType = BitType.Copper;
			}
		}
		#endregion
	}
}
