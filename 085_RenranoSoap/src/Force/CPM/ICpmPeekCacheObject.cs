using System;

namespace Renrano.Soap.Force.CPM
{
    /// <summary>
    /// Peek(キャッシュされている情報の更新日時チェック)にかかる時間を軽減するためのもの。
    /// peekの要求は以下の三つの情報を要求(cadFile/updated_at?cad_items/updated_at?cad_App/export_updated_at?)するが、更新が無いときも時間がかかりすぎているので先にここをチェックして不要な情報を弾く。
    /// それぞれ、Peek内では更新以後未取得であればnullがセットされる。
    /// たとえば、CADアイテムの更新時間のチェックと実体情報(CADアイテム)を一つのリソースから全部取ってきているので、CADアイテム情報の取得時間をnullじゃないものに置き換える
    /// </summary>
    public interface ICpmPeekCacheObject : IForceChacheObject
    {
        /// <summary>
        /// cadFile/peek/updated_atの取得時に入れる
        /// </summary>
        DateTime? CadFileUpdatedAt { get; set; }
        /// <summary>
        /// cadItems/peek/updated_atの取得時に入れる
        /// </summary>
        DateTime? CadItemsUpdatedAt { get; set; }
        /// <summary>
        /// cadItems/peek/revision_updated_atの取得時に入れる
        /// </summary>
        DateTime? CadItemsRevisionUpdatedAt { get; set; }
        /// <summary>
        /// cadExports/peek/updated_atの取得時に入れる
        /// </summary>
        DateTime? CadExportUpdatedAt { get; set; }
    }
}
