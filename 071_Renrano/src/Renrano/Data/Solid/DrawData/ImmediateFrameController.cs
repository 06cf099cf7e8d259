/*
 * Redraws as soon as a redraw is requested. Each request updates the frame and then swaps buffers,
 * in that order. Requests are not batched or throttled here, so every request produces its own
 * draw.
 */
namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 再描画要求時に即座に描画を行うフレーム制御器。
    /// </summary>
    /// <remarks>描画は常に最新のカメラやスケールなどのビジュアルの属性を反映します。それによって不必要な描画を行う可能性があります。</remarks>
    public class ImmediateFrameController : Scene.SceneFrameController
    {
        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public ImmediateFrameController()
        {
        }

        /// <summary>
        /// 再描画を要求可能なイベントが発生したときに呼び出されます。
        /// </summary>
        protected override void OnFrameRenderingRequested()
        {
            this.UpdateFrame();
            this.SwapBuffers();
        }
    }
}
