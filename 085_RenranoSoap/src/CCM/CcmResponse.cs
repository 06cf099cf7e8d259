namespace Renrano.Soap.CCM
{
    /// <summary>
    /// CCMからのHTTPレスポンスのjsonからの解析を行うオブジェクト
    /// </summary>
    public abstract class CcmResponse : BaseResponse
    {
    }
}
