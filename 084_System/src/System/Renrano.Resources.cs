using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SQLite;
using System.Windows;

namespace System
{
	public partial class LM
	{
		/// <summary>
		/// LM.Window列挙型です
		/// </summary>
		public enum Window
		{
			/// <summary>
			/// Proxy is the first member, so its underlying value is 0.
			/// </summary>
			Proxy,
			/// <summary>
			///コマンドを入力します
			/// </summary>
			Win_CommandWindow,
			/// <summary>
			///部品を入力します
			/// </summary>
			Win_ItemWindow,
			/// <summary>
			///レイヤー
			/// </summary>
			Win_LayerWindow,
			Win_LibraryWindow,
			/// <summary>
			///ルールチェック結果
			/// </summary>
			Win_RuleCheckResultWindow,
			/// <summary>
			///PCB向き
			/// </summary>
			Win_PCBDirectionWindow,
			/// <summary>
			///プレビュー
			/// </summary>
			Win_PreviewWindow,
			Win_ProjectWindow,
			/// <summary>
			///プロパティ
			/// </summary>
			Win_PropertyPaletteWindow,
			Win_PropertyPane,
			Win_RibbonPane,
			/// <summary>
			///検索結果
			/// </summary>
			Win_SearchResultWindow,
			// Keys the code names whose texts are not in this table: GetResource answers the key.
			Win_Property_SpiceAttribute,
			ItemWindow,
		}
	}

	public class LMClass
	{
		public LMClass()
		{
		}
	}
}

namespace System
{
	/// <summary>
	/// メッセージリソース取得クラス
	/// </summary>
	public static class MMM
	{
		/// <summary>
		/// メッセージの取得
		/// </summary>
		/// <param name="message"></param>
		public static string Message(String message)
		{
			var ret = message;
			// The input is passed as the single format argument, not as the format. The Proxy
			// resource text is the format. If that text is "{0}", the result equals the input.
			ret = LM.Message.Proxy.Message(ret);

			return ret;

		}

		public static string Message(String format, params object[] objs)
		{
			// The arguments are formatted before the lookup. Braces left in the result do not
			// reach a format string again, because line 81 passes it as an argument.
			var tmp = String.Format(format, objs);
			var ret = Message(tmp);
			return ret;
		}
	}

	/// <summary>
	/// 拡張メソッド
	/// </summary>
	public static partial class Renrano_
	{
		#region 拡張メソッド

		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Menus enumType)
		{
			// The overloads without arguments return the resource text unformatted, so any braces
			// in it stay literal.
			return (LM.GetResource(enumType));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Message enumType)
		{
			return (LM.GetResource(enumType));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.String enumType)
		{
			return (LM.GetResource(enumType));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.ToolTip enumType)
		{
			return (LM.GetResource(enumType));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Type enumType)
		{
			return (LM.GetResource(enumType));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		/// <summary>
		/// Texts that callers name by number; their table is not in the first commit, so each
		/// answers a fixed mark made of its number and nothing is decoded.
		/// </summary>
		public static string Message(int id)
		{
			return "#" + id;
		}
		public static string Message(this LM.Window enumType)
		{
			return (LM.GetResource(enumType));
		}

		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Menus enumType, params object[] objs)
		{
			// string.Format throws FormatException when the resource names a placeholder index
			// past the supplied arguments, for example "{1}" with one argument.
			return (string.Format(LM.GetResource(enumType), objs));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Message enumType, params object[] objs)
		{
			return (string.Format(LM.GetResource(enumType), objs));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.String enumType, params object[] objs)
		{
			return (string.Format(LM.GetResource(enumType), objs));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.ToolTip enumType, params object[] objs)
		{
			return (string.Format(LM.GetResource(enumType), objs));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Type enumType, params object[] objs)
		{
			return (string.Format(LM.GetResource(enumType), objs));
		}
		/// <summary>
		/// メッセージを取得する
		/// </summary>
		public static string Message(this LM.Window enumType, params object[] objs)
		{
			return (string.Format(LM.GetResource(enumType), objs));
		}
		#endregion
	}

}
