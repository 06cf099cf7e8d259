using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
	/// <summary>
	/// 回転反転種別を提供します。
	/// </summary>
	public abstract class MirrorRotateType : QType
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
			///<summary>回転（反時計回り）</summary>
			Rotate,
			///<summary>回転（時計回り）</summary>
			RotateClockwise,
			///<summary>ミラー</summary>
			Mirror,
			///<summary>垂直ミラー</summary>
			MirrorVertical,
			/// <summary>
			/// Sentinel that must stay last. Its value, 4, equals the number of actions, and no
			/// entry uses it.
			/// </summary>
			__END_OF_ENUM
		}

		/// <summary>
		/// 種別を示します。
		/// </summary>
		protected BitType _bitType;

		/// <summary>
		/// 回転（反時計回り）
		/// </summary>
		public static MirrorRotateType Rotate;

		/// <summary>
		/// 回転（時計回り）
		/// </summary>
		public static MirrorRotateType RotateClockwise;

		/// <summary>
		/// ミラー
		/// </summary>
		public static MirrorRotateType Mirror;

		/// <summary>
		/// 垂直ミラー
		/// </summary>
		public static MirrorRotateType MirrorVertical;
		#endregion

		#region プロパティ

		/// <summary>
		/// 名前列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<string, MirrorRotateType> Dictionary { get; private set; }

		/// <summary>
		/// 値列挙を Dictionary型の形式で取得します。
		/// </summary>
		public static Dictionary<BigInteger, MirrorRotateType> BigIntDictionary { get; private set; }
		#endregion

		#region コンストラクタ
		/// <summary>
		/// MirrorRotateType のインスタンスを初期化します。(内部用)
		/// </summary>
		/// <param name="name">名前。</param>
		/// <param name="description">表示名リソース名。</param>
		protected MirrorRotateType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description)
		{
			_bit = bit;
			// The bit is supplied by each entry, not derived from BitType.
			_bitType = bitType;
		}
		#endregion

		#region スタティックコンストラクタ

		/// <summary>
		/// MirrorRotateType の静的初期化を行います。
		/// </summary>
		static MirrorRotateType()
		{
			// The entries must exist before the tables below are built from them.
			Rotate = new RotateEntry();
			RotateClockwise = new RotateClockwiseEntry();
			Mirror = new MirrorEntry();
			MirrorVertical = new MirrorVerticalEntry();

			var enums = new MirrorRotateType[] { Rotate, RotateClockwise, Mirror, MirrorVertical };
			// Keys come from ToString. Duplicate strings would make ToDictionary throw.
			Dictionary = enums.ToDictionary(a => a.ToString(), a => a);
			// Keys are 1, 2, 4 and 8, so each action owns a single distinct bit.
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
		/// <returns>MirrorRotateTypeのインスタンス。</returns>
		public static MirrorRotateType GetType(string type)
		{
			// An unknown string throws KeyNotFoundException, and null throws
			// ArgumentNullException.
			return MirrorRotateType.Dictionary[type];
		}

		/// <summary>
		/// 説明文の取得
		/// </summary>
		public static ObservableCollection<string> GetDescriptions()
		{
			// Returns one display string per action, in the dictionary's key order.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => MirrorRotateType.Dictionary[a].ToDescription()).ToList());
		}
		#endregion

		#region ネストクラス

		/// <summary>
		/// MirrorRotateType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class RotateEntry : MirrorRotateType
		{
			/// <summary>
			/// Bit 1 (1 &lt;&lt; 0). The clockwise action has its own entry and bit 2.
			/// </summary>
			public RotateEntry()
				: base("ROTATE", "IDS_ROTATE", new BigInteger(1) << 0, BitType.Rotate)
			{
			}
		}

		/// <summary>
		/// MirrorRotateType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class RotateClockwiseEntry : MirrorRotateType
		{
			public RotateClockwiseEntry()
				: base("ROTATE_CLOCKWISE", "IDS_ROTATE_CLOCKWISE", new BigInteger(1) << 1, BitType.RotateClockwise)
			{
			}
		}

		/// <summary>
		/// MirrorRotateType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class MirrorEntry : MirrorRotateType
		{
			public MirrorEntry()
				: base("MIRROR", "IDS_MIRROR", new BigInteger(1) << 2, BitType.Mirror)
			{
			}
		}

		/// <summary>
		/// MirrorRotateType カスタム型インターフェースに、個別要素の内容を定義します。
		/// </summary>
		private class MirrorVerticalEntry : MirrorRotateType
		{
			/// <summary>
			/// Bit 8 (1 &lt;&lt; 3). This is separate from Mirror, which holds bit 4.
			/// </summary>
			public MirrorVerticalEntry()
				: base("MIRROR_VERTICAL", "IDS_MIRROR_VERTICAL", new BigInteger(1) << 3, BitType.MirrorVertical)
			{
			}
		}
		#endregion
	}
}
