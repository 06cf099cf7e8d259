using System.ComponentModel;

namespace Renrano.Resources.WpfUtility
{
	/// <summary>
	/// LibManagerのリソースからストリングを取得する TDescriptionAttributeクラス
	/// </summary>
	public class TDescriptionAttribute : DescriptionAttribute
	{
		/// <summary>LibManagerのリソースキー</summary>
		private string _resource_key;

		/// <summary>
		/// LibManagerのリソースからストリングを取得するコンストラクタ
		/// </summary>
		/// <param name="resource_key">リソースキー</param>
		public TDescriptionAttribute(string resource_key)
		{
			this._resource_key = resource_key;
		}

		/// <summary>
		/// LibManagerのリソースから文字列を取得して返す
		/// </summary>
		/// <returns>プロパティに設定されたリソースを取得する</returns>
		public override string Description
		{
			get
			{
				// The key is resolved on every read, not in the constructor. The text therefore
				// follows the resources in effect when Description is read.
				return System.LM.GetResource(_resource_key);
			}
		}
	}
}
