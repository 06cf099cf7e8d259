/*
 * Converts IPC footprint assignments between AssignedIPCFootprint and its MessagePack schema
 * record in both directions, using the single static instance returned by Instance(). Both methods
 * pass null through as null and otherwise assign FootPrintName and FootPrintPath directly, with no
 * checks on their values.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class AssignedIPCFootprintConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaDataAssignedIPCFootprint, AssignedIPCFootprint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly AssignedIPCFootprintConverter2 _instance = new AssignedIPCFootprintConverter2();
    // オブジェクトのインスタンスを返す。
    internal static AssignedIPCFootprintConverter2 Instance() => _instance;

    /// <summary>
    /// Only this direction sets Version, and it is fixed at 1. The reverse method does not read
    /// Version, so a record is restored whatever number it carries.
    /// </summary>
    public MessagePackSerializeSchemaDataAssignedIPCFootprint Convert(AssignedIPCFootprint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataAssignedIPCFootprint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath
        };
    }

    public AssignedIPCFootprint Convert(MessagePackSerializeSchemaDataAssignedIPCFootprint item)
    {
        if (item == null) return null;
        return new AssignedIPCFootprint()
        {
            //今回追加又は削除要素無し
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath
        };
    }
}
