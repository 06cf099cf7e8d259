/*
 * Carries a gate's ID and number between GateBundleHasGateInfo and its MessagePack schema record,
 * in either direction, through the converter's single static instance. Null input yields null
 * output. Both fields are assigned directly, so any value, including zero or empty, is passed on
 * as it stands.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class GateBundleHasGateInfoConverter : ISchemaInnerConverter<MessagePackSerializeSchemaGateBundleHasGateInfo, GateBundleHasGateInfo>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly GateBundleHasGateInfoConverter _instance = new GateBundleHasGateInfoConverter();
    // オブジェクトのインスタンスを返す。
    internal static GateBundleHasGateInfoConverter Instance() => _instance;

    /// <summary>
    /// Adding a field means setting it here and in the reverse Convert below, or it is silently
    /// lost on one leg of the round trip.
    /// </summary>
    public MessagePackSerializeSchemaGateBundleHasGateInfo Convert(GateBundleHasGateInfo item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaGateBundleHasGateInfo()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            GateID = item.GateID,
            GateNumber = item.GateNumber
        };
    }

    public GateBundleHasGateInfo Convert(MessagePackSerializeSchemaGateBundleHasGateInfo item)
    {
        if (item == null) return null;
        return new GateBundleHasGateInfo()
        {
            //今回追加又は削除要素無し
            GateID = item.GateID,
            GateNumber = item.GateNumber
        };
    }
}
