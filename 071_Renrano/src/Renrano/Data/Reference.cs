using System;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
	/// <summary>
	/// リファレンスを表すオブジェクト
	/// </summary>
	public class Reference : IComparable<Reference>
	{
		/// <summary>
		/// リファレンス値
		/// </summary>
		public string Value;

		/// <summary>
		/// リファレンスインスタンスを作成します
		/// </summary>
		/// <param name="reference">リファレンス値</param>
		public Reference( string reference )
		{
			Value = reference;
		}

		public override string ToString()
		{
			return Value;
		}

		/// <summary>
		/// Ordering comes from ReferenceComparer on the raw strings; a null other throws.
		/// </summary>
		public int CompareTo( Reference other )
		{
			return ReferenceComparer.Instance.Compare( Value, other.Value );
		}
	}
}
