namespace System
{
	/// <summary>
	/// Keys the code names on Renrano_ whose texts are not in the first commit: each answers its key
	/// through LM.GetResource (the key itself unless a loaded table holds it), followed by the values
	/// it is given.
	/// </summary>
	public static partial class Renrano_
	{
		public const LM.Message R935 = LM.Message.R935;

		public enum In_v5_91
		{
			Q8B0B42F349CE82A298538FDB4FABED7B_CPM_というIOが正しく動作しませんでした_IOオブジェクトにはServiceを使用します_ex__0,
			QB6CC596B342910E90E7ECBAF9F869F93_アクセス権限が不正です_管理者に確認してください,
			Q9EB0D9DFE4C1285523ABBDE3AC8999B1_CPM_によりRenranoを起動することに失敗しました_貴社の設定を確認してください_ex__0,
		}

		public static string Message(this In_v5_91 key, params object[] objs)
		{
			var text = LM.GetResource(key.ToString());
			return objs == null || objs.Length == 0 ? text : text + " " + string.Join(" ", objs);
		}
	}
}
