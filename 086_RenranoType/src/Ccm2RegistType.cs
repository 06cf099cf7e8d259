using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type
{
	/// <summary>
	/// Ccm2登録種別を提供します。
	/// </summary>
	public abstract class Ccm2RegistType : QType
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
			///<summary>登録する。</summary>
			Regist,
			///<summary>登録しない。</summary>
			NotRegist,
			/// <summary>
			/// Sentinel that must stay last. Its value, 2, is the count of real members, and no
			/// entry uses it.
			/// </summary>
			__END_OF_ENUM,
		};

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// 登録する。
		/// </summary>
		public static Ccm2RegistType Regist;

		/// <summary>
		/// 登録しない。
		/// </summary>
		public static Ccm2RegistType NotRegist;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, Ccm2RegistType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, Ccm2RegistType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// Ccm2RegistType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected Ccm2RegistType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description)
		{
			_bit = bit;
			_bitType = bitType;
			// Called after the base constructor so that ToString yields the localized message. The
			// Dictionary keys are that message, not "REGISTRATION" or "NON_REGISTRATION".
			SettingTypeName();
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// Ccm2RegistType のインスタンスを初期化します。
		/// </summary>
		static Ccm2RegistType()
		{
			// The entries are created first because both tables are built from these fields.
			Regist = new RegistEntry();
			NotRegist = new NotRegistEntry();

			var enums = new Ccm2RegistType[] { Regist, NotRegist };
			// The two messages must differ, or ToDictionary throws on the duplicate key.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// Keys are 1 for Regist and 2 for NotRegist. Each bit must be unique.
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
		/// Ccm2RegistTypeのインスタンスを初期化します。
		/// </summary>
		private void SettingTypeName()
		{
			// With no default branch, any other BitType leaves _typeName unchanged.
			switch (_bitType)
			{
				case BitType.Regist:
					this._typeName = Renrano_.Message(LM.Type.Ccm2RegistType_Regist);
					break;

				case BitType.NotRegist:
					this._typeName = Renrano_.Message(LM.Type.Ccm2RegistType_NotRegist);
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
		/// <returns>Ccm2RegistTypeのインスタンス。</returns>
		public static Ccm2RegistType GetType(string type)
		{
			// Lookup by localized text. A missing key throws KeyNotFoundException, and null throws
			// ArgumentNullException.
			return Ccm2RegistType.Dictionary[type];
		}
		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per entry, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Ccm2RegistType.Dictionary[a].ToDescription()).ToList());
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
		/// Ccm2RegistTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class RegistEntry : Ccm2RegistType
		{
			/// <summary>
			/// RegistEntry のインスタンスを初期化します。
			/// </summary>
			public RegistEntry()
				: base("REGISTRATION", "IDS_REGISTRATION", new BigInteger(1) << 0, BitType.Regist)
			{
			}
		}

		/// <summary>
		/// Ccm2RegistTypeインターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class NotRegistEntry : Ccm2RegistType
		{
			/// <summary>
			/// NotRegistEntry のインスタンスを初期化します。
			/// </summary>
			public NotRegistEntry()
				: base("NON_REGISTRATION", "IDS_NON_REGISTRATION", new BigInteger(1) << 1, BitType.NotRegist)
			{
			}
		}
		#endregion
	}
}
