namespace Renrano.Soap.CCM
{
	/// <summary>
	/// 化合物属性
	/// </summary>
	public class Ccm2Attribute
	{
		/// <summary>
		/// 属性名
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 値
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// 表示許可情報
		/// </summary>
		public bool Visible { get; set; }

		/// <summary>
		/// 属性キー
		/// </summary>
		public string Key { get; set; }

		public override string ToString()
		{
			// Tab-separated single line. For example, Key:k1, Name:n, Value:v and Visible:True are
			// joined by tabs.
			return string.Format("Key:{0}\tName:{1}\tValue:{2}\tVisible:{3}",
			Key, Name, Value, Visible);
		}
	}
}
