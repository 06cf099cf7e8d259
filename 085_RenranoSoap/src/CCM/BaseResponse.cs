namespace Renrano.Soap.CCM
{
	/// <summary>
	/// HTTPレスポンスのjsonからの解析を行うオブジェクト
	/// </summary>
	public class BaseResponse : Force.BaseResponse
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public BaseResponse()
		{
		}
	}
}
