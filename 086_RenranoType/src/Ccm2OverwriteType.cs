using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type
{
	/// <summary>
	/// Ccm2上書き種別を提供します。
	/// </summary>
	public abstract class Ccm2OverwriteType : QType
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
			///<summary>上書きする。</summary>
			Overwrite,
			///<summary>上書きしない。</summary>
			NotOverwrite,
			/// <summary>
			/// Sentinel that must stay last. Its value, 2, equals the number of real members, and
			/// no instance is created with it.
			/// </summary>
			__END_OF_ENUM,
		};

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// 上書きする。
		/// </summary>
		public static Ccm2OverwriteType Overwrite;

		/// <summary>
		/// 上書きしない。
		/// </summary>
		public static Ccm2OverwriteType NotOverwrite;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, Ccm2OverwriteType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, Ccm2OverwriteType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// Ccm2OverwriteType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected Ccm2OverwriteType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description)
		{
			_bit = bit;
			_bitType = bitType;
			// This runs after the base constructor, so ToString returns the localized message, and
			// the Dictionary is keyed by it. The Dictionary is not keyed by "YES" or "NO".
			SettingTypeName();
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// Ccm2OverwriteType のインスタンスを初期化します。
		/// </summary>
		static Ccm2OverwriteType()
		{
			// Both entries must exist before the lookup tables below are built from them. Each
			// entry's constructor already calls Renrano.Message.
			Overwrite = new OverwriteEntry();
			NotOverwrite = new NotOverwriteEntry();

			var enums = new Ccm2OverwriteType[] { Overwrite, NotOverwrite };
			// ToDictionary throws if two entries yield the same text, so the two messages must
			// differ.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// The keys are 1 (1 << 0) and 2 (1 << 1). A repeated bit would make ToDictionary
			// throw.
			BigIntDictionary = enums.ToDictionary(a => a.ToBit(), a => a); ;

			InitDescriptions();
		}
		#endregion

		#region メソッド

		/// <summary>
		/// 説明文を初期化します。
		/// </summary>
		private static void InitDescriptions()
		{
		}

		/// <summary>
		/// Ccm2OverwriteTypeのインスタンスを初期化します。
		/// </summary>
		private void SettingTypeName()
		{
			// There is no default branch, so any other BitType leaves _typeName unchanged.
			switch (_bitType)
			{
				case BitType.Overwrite:
					this._typeName = Renrano_.Message(LM.Type.Ccm2OverwriteType_Overwrite);
					break;

				case BitType.NotOverwrite:
					this._typeName = Renrano_.Message(LM.Type.Ccm2OverwriteType_NotOverwrite);
					break;
			}
		}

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
		/// <returns>Ccm2OverwriteTypeのインスタンス。</returns>
		public static Ccm2OverwriteType GetType(string type)
		{
			// The key is the localized text from ToString. An unknown string throws
			// KeyNotFoundException, and null throws ArgumentNullException.
			return Ccm2OverwriteType.Dictionary[type];
		}
		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per entry, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Ccm2OverwriteType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region 継承メソッドの再定義

		public override string ToString()
		{
			return _typeName;
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// Ccm2OverwriteTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class OverwriteEntry : Ccm2OverwriteType
		{
			/// <summary>
			/// OverwriteEntry のインスタンスを初期化します。
			/// </summary>
			public OverwriteEntry()
				: base("YES", "IDS_Back", new BigInteger(1) << 0, BitType.Overwrite)
			{
			}
		}

		/// <summary>
		/// Ccm2OverwriteTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class NotOverwriteEntry : Ccm2OverwriteType
		{
			/// <summary>
			/// NotOverwriteEntry のインスタンスを初期化します。
			/// </summary>
			public NotOverwriteEntry()
				: base("NO", "IDS_Back", new BigInteger(1) << 1, BitType.NotOverwrite)
			{
			}
		}
		#endregion
	}
}
