using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ObjectProxy takes any object and must be checked against SchObject before the hit-test
    /// result classes, as the remarks require; callers should handle a result of neither kind.
    /// </summary>
    public interface ISearchPreviewProvider
    {
        EditType CurrentEditType { get; }
        IDataCore CurrentSchDataCore { get; }
        IPCBDataCore CurrentPcbDataCore { get; }
        /// <summary>
        /// 検索のために選択中のオブジェクトを一部取得することを目的とする
        /// </summary>
        /// <remarks>
        /// SchObject or (SchObject-Super-Class)HittestResult　※ParentはSchObject→HitResult-SuperClassの順に確認してください
        /// ※HittestResult-SuperClassの対象	HitShape, HitDRC, HitCeramic
        /// ※SchObjectの対象 SchSymbol, SchArc, SchDot, SchLine, SchPath, SchPolyline, SchRectangle, SchText
        /// </remarks>
        object ObjectProxy(object any);
    }
}
