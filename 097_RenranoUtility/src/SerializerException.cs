/*
 * Declares a serializer exception that wraps an inner cause. It also declares three
 * ShowableMessageException types for output-file export failures, whose constructors build the
 * localized user text up front.
 */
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
		public C1SCountOverFlowException() : base(Renrano_.Message(LM.Message.Mes_C1SCountOverFlowException))
		{ }
	}

	/// <summary>
	/// 出力ファイル定義の対象のオブジェクトが存在しない例外
	/// </summary>
	public class C1SNoProperComponentException : ShowableMessageException
	{
		public C1SNoProperComponentException() : base(Renrano_.Message(LM.Message.Mes_C1SNoProperComponentException))
		{ }
	}

	/// <summary>
	/// 出力ファイル補助データにパーツNoが設定されていない例外
	/// </summary>
	public class C1SNullPartNumbertException : ShowableMessageException
	{
		/// <summary>
		/// Passes the template through String_.F with no arguments.
		/// </summary>
		public C1SNullPartNumbertException() : base(String_.F(Renrano_.Message(LM.Message.Mes_OnlineBom_Export_C1S_Warning_NoPartNum)))
		{ }

		/// <summary>
		/// The errorParts are joined with blank lines before filling the template, so "A", "B"
		/// becomes "A\n\nB". With no parts, the join yields an empty string.
		/// </summary>
		public C1SNullPartNumbertException(params string[] errorParts)
			: base(String_.F(Renrano_.Message(LM.Message.Mes_OnlineBom_Export_C1S_Warning_NoPartNum), string.Join("\n\n", errorParts)))
		{ }
	}
}
