using System;
using Renrano.Utility.Extension;

namespace Renrano.Utility
{
	public class SerializerException : QuadceptException
	{
        public SerializerException(string message, Exception inner_exception) : base(message, inner_exception)
        {
        }
    }

	/// <summary>
	/// 出力ファイルの個別ドキュメント番号がすべて消費された例外
	/// </summary>
	public class C1SCountOverFlowException : ShowableMessageException
	{
		/// <summary>
		/// The text is resolved when the exception is constructed, in the language active at that
		/// moment.
		/// </summary>
		public C1SCountOverFlowException() : base(Quadcept_.Message(LM.Message.C1SCountOverflow))
		{ }
	}

	/// <summary>
	/// 出力ファイル定義の対象のオブジェクトが存在しない例外
	/// </summary>
	public class C1SNoProperComponentException : ShowableMessageException
	{
		public C1SNoProperComponentException() : base(Quadcept_.Message(LM.Message.ProperComponentMissing))
		{ }
	}

	/// <summary>
	/// 出力ファイル補助データにパーツNoが設定されていない例外
	/// </summary>
	public class C1SNullPartNumbertException : ShowableMessageException
	{
		public C1SNullPartNumbertException() : base(String_.F(Quadcept_.Message(LM.Message.PartNumberMissing)))
		{ }

		/// <summary>
		/// Parts are joined by a blank line, so "A" and "B" become A, an empty line, then B in the
		/// first placeholder.
		/// </summary>
		public C1SNullPartNumbertException(params string[] errorParts)
			: base(String_.F(Quadcept_.Message(LM.Message.PartNumberMissing), string.Join("\n\n", errorParts)))
		{ }
	}
}
