/*
 * Converts footprint assignments between the in-memory AssignedFootprint model and its MessagePack
 * schema record, in both directions, through one shared instance returned by Instance(). Each
 * direction returns null for null input and otherwise assigns FootPrintName and FootPrintPath one
 * to one.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class AssignedFootprintConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaDataAssignedFootprint, AssignedFootprint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly AssignedFootprintConverter2 _instance = new AssignedFootprintConverter2();
    // オブジェクトのインスタンスを返す。
    internal static AssignedFootprintConverter2 Instance() => _instance;

    /// <summary>
    /// Version is stamped as 1 only on this side, and the reverse method never reads it. Any new
    /// field must be set here and in the reverse Convert, or it is dropped on save or load.
    /// </summary>
    public MessagePackSerializeSchemaDataAssignedFootprint Convert(AssignedFootprint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataAssignedFootprint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath
        };
    }

    public AssignedFootprint Convert(MessagePackSerializeSchemaDataAssignedFootprint item)
    {
        if (item == null) return null;
        return new AssignedFootprint()
        {
            //今回追加又は削除要素無し
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath
        };
    }
}
