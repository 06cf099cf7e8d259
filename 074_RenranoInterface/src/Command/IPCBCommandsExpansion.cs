namespace Renrano.Interface.Command;

/// <summary>
/// PCBのコマンド拡張
/// </summary>
public interface IPCBCommandsExpansion
{
    /// <summary>
    /// オブジェクトの選択
    /// </summary>
    IPCBSelectObjectsCommand SelectObjects { get; }
    /// <summary>
    /// オブジェクトの削除
    /// </summary>
    IPCBDeleteObjectsCommand DeleteObjects { get; }
    /// <summary>
    /// レイヤの一括設定
    /// </summary>
    IPCBSetLayersCommand SetLayers { get; }
    /// <summary>
    /// レイヤ種別の一括設定
    /// </summary>
    IPCBSetLayerTypesCommand SetLayerTypes { get; }
    /// <summary>
    /// ネット名の一括追加
    /// </summary>
    IPCBAddNetNamesCommand AddNetNames { get; }
    /// <summary>
    /// ネット名の一括削除
    /// </summary>
    IPCBDeleteNetNamesCommand DeleteNetNames { get; }
    /// <summary>
    /// 配線・銅箔頂点の一括変更
    /// </summary>
    IPCBSetPathPointsCommand SetPathPoints { get; }
    /// <summary>
    /// 配線・銅箔頂点Xの一括変更
    /// </summary>
    IPCBSetPathPointXsCommand SetPathPointXs { get; }
    /// <summary>
    /// 配線・銅箔頂点Yの一括変更
    /// </summary>
    IPCBSetPathPointYsCommand SetPathPointYs { get; }
    /// <summary>
    /// 配置した直前のロケーションホールスタックの頂点Xの一括変更
    /// </summary>
    IPCBSetPointXsToLastAddedHoleShapeCommand SetPointXsToLastAddedHoleShape { get; }
    /// <summary>
    /// 配置した直前のロケーションホールスタックの頂点Yの一括変更
    /// </summary>
    IPCBSetPointYsToLastAddedHoleShapeCommand SetPointYsToLastAddedHoleShape { get; }
}
