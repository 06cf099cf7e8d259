namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 空のレンダリングパラメータ。
    /// </summary>
    public class EmptyRenderingParams : IRenderingParams
    {
    }
}
